using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Permissions;
using System.Security.AccessControl;
using System.Security.Principal;

/// <summary>
/// Class containing user's access rights (permissions) to the specified file
/// </summary>
public class UserAccessRights
{
    /// <summary>
    /// Holds folder paths as well as files; only FullName and GetAccessControl are used on it.
    /// </summary>
    private FileInfo pFileInfo;
    private WindowsIdentity pUser;
    /// <summary>
    /// Holds one entry per FileSystemRights name. Names that share a value (AppendData and
    /// CreateDirectories, WriteData and CreateFiles, ReadData and ListDirectory, ExecuteFile and
    /// Traverse) are separate keys that always get identical flags. So it does not matter which
    /// name ToString returns for such a value.
    /// </summary>
    private Dictionary<String, AccessRight> pRights;

    #region AccessRight private class

    /// <summary>
    /// Both flags can be set at once when one rule allows and another denies, and every Can
    /// property lets Deny override Allow. Both false means no rule matched, which also reads as not
    /// permitted.
    /// </summary>
    private class AccessRight
    {
        #region Private members

        private bool pAllow;  // to access or not
        private bool pDeny;   // to access or not

        #endregion // Private members

        #region Properties

        public bool Deny { get { return this.pDeny; } set { this.pDeny = value; } }
        public bool Allow { get { return this.pAllow; } set { this.pAllow = value; } }

        #endregion // Properties
    } // class AccessRight

    #endregion // AccessRight private class

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="UserAccessRights"/> class.
    /// </summary>
    /// <param name="path">Path to a file or folder to get access rights to.</param>
    /// <exception cref="System.IO.FileNotFoundException">
    ///   Passed path points to a nonexistent file
    /// </exception>
    ///  <exception cref="System.IO.DirectoryNotFoundException">
    ///   Passed path points to a nonexistent folder
    /// </exception>
    public UserAccessRights(string path)
    {
        // Existence is checked only here; the Path setter does not check it.
        if (!File.Exists(path) && !Directory.Exists(path))
        {
            // A missing path is classified by its extension alone. "report.msg" gives
            // FileNotFoundException and "dossier" gives DirectoryNotFoundException, so a folder
            // name containing a dot counts as a file.
            if (String.IsNullOrEmpty(System.IO.Path.GetExtension(path)))
                throw new DirectoryNotFoundException();
            else
                throw new FileNotFoundException();
        }

        // init private members
        this.pFileInfo = new FileInfo(path);
        // Rights are evaluated for the account running the process, including its group
        // memberships.
        this.pUser = WindowsIdentity.GetCurrent();
        this.pRights = new Dictionary<String, AccessRight>();

        // Initialize rights possible
        foreach (String right in Enum.GetNames(typeof(FileSystemRights)))
            this.pRights.Add(right, new AccessRight());

        // Must run after the dictionary is filled, because InitializeRights indexes it by every
        // enum name.
        InitializeRights();
    }
    #endregion // Constructor

    #region Properties
    /// <summary>
    ///  A user can append data (true) or not (false)
    /// </summary>
    public bool CanAppendData
    {
        get
        {
            // Same rule for every Can property: true only if a rule for the user or one of their
            // groups allows the right and no such rule denies it.
            return !this.pRights[FileSystemRights.AppendData.ToString()].Deny &&
                this.pRights[FileSystemRights.AppendData.ToString()].Allow;
        }
    } // CanAppendData

    /// <summary>
    /// A user can change permissions (true) or not (false)
    /// </summary>
    public bool CanChangePermissions
    {
        get
        {
            return !this.pRights[FileSystemRights.ChangePermissions.ToString()].Deny &&
                this.pRights[FileSystemRights.ChangePermissions.ToString()].Allow;
        }
    } // CanChangePermissions

    /// <summary>
    /// A user can create subdirectories (true) or not (false)
    /// </summary>
    public bool CanCreateDirectories
    {
        get
        {
            // AppendData and CreateDirectories share one value, so this reads the same flags as
            // CanAppendData.
            return !this.pRights[FileSystemRights.AppendData.ToString()].Deny &&
                this.pRights[FileSystemRights.AppendData.ToString()].Allow;
        }
    } // CanCreateDirectories

    /// <summary>
    /// A user can create files (true) or not (false)
    /// </summary>
    public bool CanCreateFiles
    {
        get
        {
            // WriteData has the same value as CreateFiles.
            return !this.pRights[FileSystemRights.WriteData.ToString()].Deny &&
                this.pRights[FileSystemRights.WriteData.ToString()].Allow;
        }
    } // CanCreateFiles

    /// <summary>
    ///  A user can delete (true) or not (false)
    /// </summary>
    public bool CanDelete
    {
        get
        {
            return !this.pRights[FileSystemRights.Delete.ToString()].Deny &&
                this.pRights[FileSystemRights.Delete.ToString()].Allow;
        }
    } // CanDelete

    /// <summary>
    ///  A user can delete subdirectories and files (true) or not (false)
    /// </summary>
    public bool CanDeleteSubdirectoriesAndFiles
    {
        get
        {
            return !this.pRights[FileSystemRights.DeleteSubdirectoriesAndFiles.ToString()].Deny &&
                this.pRights[FileSystemRights.DeleteSubdirectoriesAndFiles.ToString()].Allow;
        }
    } // CanDeleteSubdirectoriesAndFiles

    /// <summary>
    ///  A user can execute file (true) or not (false)
    /// </summary>
    public bool CanExecuteFile
    {
        get
        {
            return !this.pRights[FileSystemRights.ExecuteFile.ToString()].Deny &&
                this.pRights[FileSystemRights.ExecuteFile.ToString()].Allow;
        }
    } // CanExecuteFile

    /// <summary>
    /// A user has full access (true) or not (false)
    /// </summary>
    public bool CanFullControl
    {
        get
        {
            // FullControl contains every bit, so this is true only when a single allow rule grants
            // all of them. Full rights spread over several rules still give false.
            return !this.pRights[FileSystemRights.FullControl.ToString()].Deny &&
                this.pRights[FileSystemRights.FullControl.ToString()].Allow;
        }
    } // CanFullControl

    /// <summary>
    /// A user can list directory content (true) or not (false)
    /// </summary>
    public bool CanListDirectory
    {
        get
        {
            // ReadData has the same value as ListDirectory.
            return !this.pRights[FileSystemRights.ReadData.ToString()].Deny &&
                this.pRights[FileSystemRights.ReadData.ToString()].Allow;
        }
    } // CanListDirectory

    /// <summary>
    /// A user can modify (true) or not (false)
    /// </summary>
    public bool CanModify
    {
        get
        {
            return !this.pRights[FileSystemRights.Modify.ToString()].Deny &&
                this.pRights[FileSystemRights.Modify.ToString()].Allow;
        }
    } // CanModify

    /// <summary>
    /// A user can read (true) or not (false)
    /// </summary>
    public bool CanRead
    {
        get
        {
            return !this.pRights[FileSystemRights.Read.ToString()].Deny &&
                this.pRights[FileSystemRights.Read.ToString()].Allow;
        }
    } // CanRead

    /// <summary>
    /// A user can read and execute (true) or not (false)
    /// </summary>
    public bool CanReadAndExecute
    {
        get
        {
            return !this.pRights[FileSystemRights.ReadAndExecute.ToString()].Deny &&
                this.pRights[FileSystemRights.ReadAndExecute.ToString()].Allow;
        }
    } // CanReadAndExecute

    /// <summary>
    /// A user can read attributes (true) or not (false)
    /// </summary>
    public bool CanReadAttributes
    {
        get
        {
            return !this.pRights[FileSystemRights.ReadAttributes.ToString()].Deny &&
                this.pRights[FileSystemRights.ReadAttributes.ToString()].Allow;
        }
    } // CanReadAttributes

    /// <summary>
    ///  A user can read data (true) or not (false)
    /// </summary>
    public bool CanReadData
    {
        get
        {
            return !this.pRights[FileSystemRights.ReadData.ToString()].Deny &&
                this.pRights[FileSystemRights.ReadData.ToString()].Allow;
        }
    } // CanReadData

    /// <summary>
    /// A user can read extended attributes (true) or not (false)
    /// </summary>
    public bool CanReadExtendedAttributes
    {
        get
        {
            return !this.pRights[FileSystemRights.ReadExtendedAttributes.ToString()].Deny &&
                this.pRights[FileSystemRights.ReadExtendedAttributes.ToString()].Allow;
        }
    } // CanReadExtendedAttributes

    /// <summary>
    /// A user can read permissions (true) or not (false)
    /// </summary>
    public bool CanReadPermissions
    {
        get
        {
            return !this.pRights[FileSystemRights.ReadPermissions.ToString()].Deny &&
                this.pRights[FileSystemRights.ReadPermissions.ToString()].Allow;
        }
    } // CanReadPermissions

    /// <summary>
    /// A user can synchronize (true) or not (false)
    /// </summary>
    public bool CanSynchronize
    {
        get
        {
            return !this.pRights[FileSystemRights.Synchronize.ToString()].Deny &&
                this.pRights[FileSystemRights.Synchronize.ToString()].Allow;
        }
    } // CanSynchronize

    /// <summary>
    /// A user can take ownership (true) or not (false)
    /// </summary>
    public bool CanTakeOwnership
    {
        get
        {
            return !this.pRights[FileSystemRights.TakeOwnership.ToString()].Deny &&
                this.pRights[FileSystemRights.TakeOwnership.ToString()].Allow;
        }
    } // CanTakeOwnership

    /// <summary>
    /// A user can traverse (true) or not (false)
    /// </summary>
    public bool CanTraverse
    {
        get
        {
            // ExecuteFile has the same value as Traverse.
            return !this.pRights[FileSystemRights.ExecuteFile.ToString()].Deny &&
                this.pRights[FileSystemRights.ExecuteFile.ToString()].Allow;
        }
    } // CanTraverse

    /// <summary>
    /// A user can write (true) or not (false)
    /// </summary>
    public bool CanWrite
    {
        get
        {
            return !this.pRights[FileSystemRights.Write.ToString()].Deny &&
                this.pRights[FileSystemRights.Write.ToString()].Allow;
        }
    } // CanWrite

    /// <summary>
    /// A user can write attributes (true) or not (false)
    /// </summary>
    public bool CanWriteAttributes
    {
        get
        {
            return !this.pRights[FileSystemRights.WriteAttributes.ToString()].Deny &&
                this.pRights[FileSystemRights.WriteAttributes.ToString()].Allow;
        }
    } // CanWriteAttributes

    /// <summary>
    ///  A user can write data (true) or not (false)
    /// </summary>
    public bool CanWriteData
    {
        get
        {
            return !this.pRights[FileSystemRights.WriteData.ToString()].Deny &&
                this.pRights[FileSystemRights.WriteData.ToString()].Allow;
        }
    } // CanWriteData

    /// <summary>
    /// A user can write extended attributes (true) or not (false)
    /// </summary>
    public bool CanWriteExtendedAttributes
    {
        get
        {
            return !this.pRights[FileSystemRights.WriteExtendedAttributes.ToString()].Deny &&
                this.pRights[FileSystemRights.WriteExtendedAttributes.ToString()].Allow;
        }
    } // CanWriteExtendedAttributes

    /// <summary>
    /// Gets or sets path.
    /// </summary>
    /// <value>Full path to a file or folder.</value>
    public string Path
    {
        get { return pFileInfo.FullName; }
        set
        {
            // Unlike the constructor, the new path is not checked for existence.
            pFileInfo = new FileInfo(value);
            // The flags of the previous path must not mix with the new path's rules.
            ResetRights();
            InitializeRights();
        }
    } // Path
    #endregion // Properties

    #region Private methods

    /// <summary>
    /// Determines whether the rule contains specified FileSystemRights rights
    /// </summary>
    /// <param name="right">Permission name</param>
    /// <param name="rule">To check</param>
    /// <returns>True if an allow rule contains the whole right, or a deny rule any part of it; otherwise false</returns>
    private bool Contains(string right, FileSystemAccessRule rule)
    {
        // right always comes from Enum.GetNames, so Parse cannot fail here.
        FileSystemRights searchingFor =
            (FileSystemRights)Enum.Parse(typeof(FileSystemRights), right);

        // A deny rule that takes away any bit of the right denies it, so denying Delete denies
        // Modify too.
        if (AccessControlType.Deny == rule.AccessControlType)
            return (searchingFor & rule.FileSystemRights) != 0;

        // For an allow rule every bit of the right must be in this one rule. A rule granting Read
        // matches ReadData and Read, but not ReadAndExecute, which also needs ExecuteFile.
        return (searchingFor & rule.FileSystemRights) == searchingFor;
    } // Contains

    #endregion // Private methods

    #region Public methods

    /// <summary>
    /// Gets as a string a list of allowed rights to a folder.
    /// </summary>
    /// <returns>A list of allowed rights</returns>
    public string GetAllowedRights()
    {
        return this.GetRights(true);
    } // GetAllowedRights

    /// <summary>
    /// Gets as a string a list of denied rights to a folder.
    /// </summary>
    /// <returns>A list of denied rights</returns>
    public string GetDeniedRights()
    {
        return this.GetRights(false);
    } // GetDeniedRights

    /// <summary>
    /// Gets as a string a list of allowed or denied rights to a folder.
    /// </summary>
    /// <param name="rightState">Allowed, if TRUE; denied, if FALSE</param>
    /// <returns>A list of allowed or denied rights</returns>
    private string GetRights(bool rightState)
    {
        System.Text.StringBuilder buf = new System.Text.StringBuilder();

        // Picks up every public readable property whose name starts with "Can", so a new Can
        // property appears in the output automatically. The order follows GetProperties and is not
        // guaranteed.
        foreach (System.Reflection.PropertyInfo pi in GetType().GetProperties())
        {
            if (pi.Name.StartsWith("Can") && pi.CanRead)
            {
                // Values that do not parse as bool are skipped rather than listed.
                string val = pi.GetValue(this, null).ToString();
                bool boolVal = false;
                if (Boolean.TryParse(val, out boolVal))
                {
                    // The "Can" prefix is cut off, so allowed CanRead and CanWrite give "Read;
                    // Write". With false, every right not granted is listed, including rights no
                    // rule mentions.
                    if (boolVal == rightState)
                        buf.Append(pi.Name.Substring(3) + "; ");
                }
            }
        }

        // Remove semicolon and space after last permission name
        if (buf.Length > 2)
            buf.Remove(buf.Length - 2, 2);
        // Returns an empty string when no property matches.
        return buf.ToString();
    } // GetRights

    /// <summary>
    /// Gets user access rights for the specified path.
    /// </summary>
    private void InitializeRights()
    {
        //exit if there is no user (how??)
        if (this.pUser.User == null) return;

        // Path is specified
        if (!String.IsNullOrEmpty(this.Path))
        {
            #region path is specified

            // Takes explicit and inherited rules. Identities come as SIDs so they compare with
            // pUser.User and pUser.Groups.
            AuthorizationRuleCollection authorizationRuleCollection =
                this.pFileInfo.GetAccessControl().
                GetAccessRules(true, true, typeof(SecurityIdentifier));

            // Finding interested access rules
            for (int i = 0; i <= authorizationRuleCollection.Count - 1; i++)
            {
                // Only rules for the user's own SID count here; group rules are handled in the
                // next loop.
                var accRule = (FileSystemAccessRule)authorizationRuleCollection[i];

                // A rule for user
                if (this.pUser.User.Equals(accRule.IdentityReference))
                {
                    // check all access rights and mark if contains
                    foreach (string right in Enum.GetNames(typeof(FileSystemRights)))
                    {
                        if (Contains(right, accRule))
                        {
                            // Allow and Deny are recorded separately and neither overwrites the
                            // other, so rule order does not matter.
                            if (AccessControlType.Deny == accRule.AccessControlType)
                                this.pRights[right].Deny = true;
                            else
                                this.pRights[right].Allow = true;
                        }
                    }
                }
            } // for i

            // Finding interested access rules to groups
            IdentityReferenceCollection irc = this.pUser.Groups;
            // Every group in the token is matched, so a deny on any group the user belongs to
            // overrides an allow given to the user.
            for (int j = 0; j <= irc.Count - 1; j++)
            {
                // Search
                for (int i = 0; i <= authorizationRuleCollection.Count - 1; i++)
                {
                    var accRule = (FileSystemAccessRule)authorizationRuleCollection[i];

                    // A rule for user group
                    if (irc[j].Equals(accRule.IdentityReference))
                    {
                        // Check all access rights and mark if contains
                        foreach (string right in Enum.GetNames(typeof(FileSystemRights)))
                        {
                            if (Contains(right, accRule))
                            {
                                if (AccessControlType.Deny == accRule.AccessControlType)
                                    this.pRights[right].Deny = true;
                                else
                                    this.pRights[right].Allow = true;
                            }
                        }
                    }
                }
            } // for j

            #endregion path is specified
        }
        else  // No path is specified
        {
            // Leaves every flag false, so all Can properties report false.
            ResetRights();
        }
    } // InitializeRights

    /// <summary>
    /// Resets all rights to initial state (denied).
    /// </summary>
    private void ResetRights()
    {
        // Deny is cleared too, so a deny from an earlier path does not survive.
        foreach (KeyValuePair<String, AccessRight> ar in this.pRights)
        {
            ar.Value.Allow = false;
            ar.Value.Deny = false;
        }
    }

    #endregion // Public methods
} // UserAccessRights
