// Stand-in for the Office command bars (Microsoft.Office.Core): only what the add-in's start-up
// calls. The stand-in's explorer window shows each visible bar's buttons and runs Execute() on a click.
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoBarPosition { msoBarTop = 1 }

    public enum MsoControlType { msoControlButton = 1 }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public class CommandBars : List<CommandBar>
    {
        public CommandBar Add(object Name, object Position, object MenuBar, object Temporary)
        {
            var bar = new CommandBar();
            base.Add(bar);
            return bar;
        }
    }

    public class CommandBar
    {
        public CommandBar()
        {
            Controls = new CommandBarControls();
        }

        public bool Visible { get; set; }
        public CommandBarControls Controls { get; private set; }
    }

    public class CommandBarControls : List<CommandBarControl>
    {
        /// <summary>Only buttons are made here.</summary>
        public CommandBarControl Add(object Type)
        {
            var control = new CommandBarButton();
            base.Add(control);
            return control;
        }
    }

    public class CommandBarControl
    {
        public string Caption { get; set; }
    }

    public class CommandBarButton : CommandBarControl
    {
        public event _CommandBarButtonEvents_ClickEventHandler Click;

        public void Execute()
        {
            var cancelDefault = false;
            if (Click != null) Click(this, ref cancelDefault);
        }
    }
}
