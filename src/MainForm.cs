/*
 * Sorts the current user's and the all-users Start Menu by moving program folders and loose
 * shortcuts under each Programs folder into category folders, and zips both menus as backups. The
 * constructor resolves the folders, exits if either is missing, fills the labels and loads options
 * from app settings; the button handlers then drive the work. A sort runs createFolders, then
 * moveFolderRules and moveShorcutLinkRules on the Programs folder, then optionally opens it in
 * Explorer and removes empty folders. Category name lists come from FolderRule and LinkRule, while
 * the checkboxes and the isGamer and isDeveloper flags, read during each step, decide which
 * categories take part and whether existing targets are overwritten.
 */
using System;
using System.Security.Principal;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using IO = System.IO;

namespace StartMenuSorter
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Filled by setVariables in the constructor; every sort, count and backup path is built
		/// from this and the all-users folder, so both must be set before any other member runs.
		/// </summary>
		protected string userStartMenuFolder = "";
		protected string allUsersStartMenuFolder = "";
		protected string folderName = "";
		protected string fileName = "";
		/// <summary>
		/// Shared scratch value: each rule loop in moveFolderRules and moveShorcutLinkRules
		/// overwrites it with the category being processed, so after a sort it holds the last
		/// category handled.
		/// </summary>
		protected string categoryFolder = "";
		/// <summary>
		/// Default backup location, kept only when the START_MENU_BACKUPS environment variable is
		/// not set.
		/// </summary>
		protected string startMenuBackupsFolder = @"C:\Start Menu Backups";
		
		/// <summary>
		/// Both flags start true, so the Games and Development categories are on unless the
		/// settings file sets IsGamer or IsDeveloper to false.
		/// </summary>
		protected bool isGamer = true;
		protected bool isDeveloper = true;
		
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
	         this.Text = "Start Menu Sorter " + "1.3";
	         
	         // A non-administrator cannot sort the all-users menu, so its button is disabled and
	         // its info label shows a notice instead of the path; setInfoLabels later appends the
	         // path only for administrators.
	         if (!isAdministrator())
	         {
	            this.buttonSortAllUsersStartMenu.Enabled = false;
	            this.labelSortAllUsersInfo.Text = "(Administator account is required)";
	         }
	         
	         
	         // Must run before the existence check below, because the folder fields start as empty
	         // strings and Directory.Exists("") is false.
	         setVariables();
	         
	         if (!IO.Directory.Exists(userStartMenuFolder) || !IO.Directory.Exists(allUsersStartMenuFolder))
	         {
	             MessageBox.Show("Failed to detect start menu folders.", "Detection of Start Menu Folders Failed", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
	             // Exits with code 1 before the backup folder is created or any label is filled,
	             // since the rest of the form assumes both menu folders exist.
	             Environment.Exit(1);
	         }
	         
	         // Creates the backup folder when missing; failures are swallowed, and setInfoLabels
	         // then disables the backup button if the folder still does not exist.
	         createFolderIfItDoesNotExist(startMenuBackupsFolder);
	         
	         setInfoLabels();
	
	         setOptionsFromSettingsFile();
	         

	         // countShortcuts walks both menus recursively, and it is called a second time inside
	         // the message to print the total. Example: 300 + 20 + 180 + 15 shortcuts gives 515,
	         // which is above 511, so the warning shows.
	         if ((IsWindows10() && (countShortcuts() > 511)))
	         {
	             MessageBox.Show("You seem to have a lot of shortcuts in your Start Menu (" + countShortcuts() +  ").\n\r" 
	                             + "If you are using Windows 10 this will be an issue and the Start Menu will stop working properly.\n\r"
	                             + "Microsoft will eventually get around to fixing it :P I'll remove this notice when they do.", "Windows 10 Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
	         }
	         
	         // Clears the image on other systems; the picture box and its click handler stay in
	         // place.
	         if (!IsWindows10())
	         {
	             pictureBoxWin10.Image = null;
	         }  
		}
		
        private void setVariables()
        {
            // The environment variables USER_START_MENU, ALL_USERS_START_MENU and
            // START_MENU_BACKUPS, when set, take the place of these folders.
            userStartMenuFolder       = Environment.GetEnvironmentVariable("USER_START_MENU") ?? Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
            
            // The ?? fallback applies only when the variable is absent; a variable set to an empty
            // string yields an empty path and the constructor then exits.
            allUsersStartMenuFolder   = Environment.GetEnvironmentVariable("ALL_USERS_START_MENU") ?? Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu);
            
            startMenuBackupsFolder    = Environment.GetEnvironmentVariable("START_MENU_BACKUPS") ?? startMenuBackupsFolder;
        }
        
        
        
	    /// <summary>
	    /// Checks the role of the process token; on a system with UAC, an administrator account
	    /// running without elevation is reported as not an administrator.
	    /// </summary>
	    public static Boolean isAdministrator()
	    {
	        var identity = WindowsIdentity.GetCurrent();
	        var principal = new WindowsPrincipal(identity);
	        return principal.IsInRole(WindowsBuiltInRole.Administrator);
	    }
	    
	    public bool IsCurrentOSContains(string name)
         {
             // Reads ProductName from the Windows NT CurrentVersion key under HKLM; the key and
             // value are used without a null check, and the match is a case-sensitive substring
             // test.
             using (RegistryKey currentOsRegKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion"))
             {
                 string osName = (string)currentOsRegKey.GetValue("ProductName");
                 return osName.Contains(name);
             }
         }
	   
     public bool IsWindows8Dot1()
     {
        // Example: a ProductName of "Windows 8.1 Pro" contains "Windows 8.1" and returns true.
        return IsCurrentOSContains("Windows 8.1");
     }
     
     
     /// <summary>
     /// Example: "Windows 10 Pro" contains "Windows 10" and returns true, while "Windows 8.1 Pro"
     /// returns false.
     /// </summary>
     public bool IsWindows10()
     {
        return IsCurrentOSContains("Windows 10");
     }


    void setInfoLabels()
    {
        labelBackupInfo.Text = labelBackupInfo.Text ?? "";
        // Appends to the designer text, so the backup label reads "to: " followed by the folder
        // path. Calling this method twice would append the paths again.
        labelBackupInfo.Text += startMenuBackupsFolder;
        
        labelSortUserInfo.Text += userStartMenuFolder;

     
        // Start 0 and length 16 cover the whole "Official Website" text, which is exactly 16
        // characters; the link data is read back by LinkLabelWebsiteLinkClicked.
        linkLabelWebsite.Links.Add(0, 16, "https://start-menu-tool.example/");
        

        if (isAdministrator())
        {
            labelSortAllUsersInfo.Text += allUsersStartMenuFolder;
        }
        
        // Disables backups when the folder could not be created in the constructor;
        // ButtonBackupStartMenusClick also creates the folder on its own.
        if (!IO.Directory.Exists(startMenuBackupsFolder))
        {
            buttonBackupStartMenus.Enabled = false;
        }

    }

    /// <summary>
    /// The settings file is the program's App.config (StartMenuSorter.exe.config). A key that is
    /// absent keeps the option's default.
    /// </summary>
    void setOptionsFromSettingsFile()
    {
        // Each call passes the control's current value as the default, so an absent key leaves the
        // designer value unchanged.
        checkBoxDeleteEmptyFolders.Checked = getSetting("DeleteEmptyFolders", checkBoxDeleteEmptyFolders.Checked);
        checkBoxOpenStartMenuFolderAfterSort.Checked = getSetting("OpenStartMenuFolderAfterSort", checkBoxOpenStartMenuFolderAfterSort.Checked);
        checkBoxOverwriteExistingShorctcuts.Checked = getSetting("OverwriteExistingNestedShortcuts", checkBoxOverwriteExistingShorctcuts.Checked);
        isGamer = getSetting("IsGamer", isGamer);
        isDeveloper = getSetting("IsDeveloper", isDeveloper);
    }

    bool getSetting(String key, bool defaultValue)
    {
        String value = System.Configuration.ConfigurationManager.AppSettings[key];
        // Convert.ToBoolean accepts "true" or "false" in any letter case, with surrounding white
        // space allowed; any other text throws a FormatException from the constructor.
        return (value == null) ? defaultValue : Convert.ToBoolean(value);
    }


    
    /// <summary>
    /// Any exception from the existence check or from CreateDirectory is discarded, so callers
    /// cannot assume the folder exists afterwards.
    /// </summary>
    void createFolderIfItDoesNotExist(String folder)
    {
        try
        {
            if (!IO.Directory.Exists(folder))
            {
                IO.Directory.CreateDirectory(folder);
            }
        }
        catch
        {
            
        }
        
    }


 
    /// <summary>
    /// Counts .lnk and .url files in all subfolders of both menus; an unreadable subfolder makes
    /// the enumeration throw rather than be skipped.
    /// </summary>
    int countShortcuts()
    {
        int shortcutCount = 0;
        
        //counts .lnk shortcuts in current user's start menu folder
        shortcutCount = Directory.EnumerateFiles(userStartMenuFolder,
                                                  "*.lnk",
                                                  SearchOption.AllDirectories).Count();
        
        shortcutCount += Directory.EnumerateFiles(userStartMenuFolder,
                                                  "*.url",
                                                  SearchOption.AllDirectories).Count();
                                                      
        //counts .lnk shortcuts in all users start menu folder
        shortcutCount += Directory.EnumerateFiles(allUsersStartMenuFolder,
                                                  "*.lnk",
                                                  SearchOption.AllDirectories).Count();
        
        shortcutCount += Directory.EnumerateFiles(allUsersStartMenuFolder,
                                                  "*.url",
                                                  SearchOption.AllDirectories).Count();
        
        return shortcutCount;
    }

    void createFolders(Boolean currentUser)
    {
        // Every folder is created under Programs, the same root that moveFolderRules and
        // moveShorcutLinkRules later use as the destination parent.
        if (currentUser == true) //Sorts Current User's Start Menu folders
        {
            //add categories here then below in their respective forms to have new folders in the sorted start menu
            createFolderIfItDoesNotExist(userStartMenuFolder + "\\Programs\\" + "Multimedia"); 
            createFolderIfItDoesNotExist(userStartMenuFolder + "\\Programs\\" + "Utilities"); 
            createFolderIfItDoesNotExist(userStartMenuFolder + "\\Programs\\" + "Backup"); 
            createFolderIfItDoesNotExist(userStartMenuFolder + "\\Programs\\" + "Maintenance"); 
            createFolderIfItDoesNotExist(userStartMenuFolder + "\\Programs\\" + "Browsers"); 
            createFolderIfItDoesNotExist(userStartMenuFolder + "\\Programs\\" +  "Email"); 

            
            // These conditions mirror the ones in the move methods, so that each optional category
            // folder exists before anything is moved into it.
            if (isAdministrator())
            {
                createFolderIfItDoesNotExist(userStartMenuFolder + "\\Programs\\" + "Administration");
            }
            if (isGamer)
            {
                createFolderIfItDoesNotExist(userStartMenuFolder + "\\Programs\\" + "Games");
            }
            
            if (isDeveloper)
            {
                createFolderIfItDoesNotExist(userStartMenuFolder + "\\Programs\\" + "Development");
            }
        }
        
        if (currentUser == false) //sort Start Menu For all Users
        {
            //add categories here then below in their respective forms to have new folders in the sorted start menu
            createFolderIfItDoesNotExist(allUsersStartMenuFolder + "\\Programs\\" + "Multimedia"); 
            createFolderIfItDoesNotExist(allUsersStartMenuFolder + "\\Programs\\" + "Utilities"); 
            createFolderIfItDoesNotExist(allUsersStartMenuFolder + "\\Programs\\" + "Backup"); 
            createFolderIfItDoesNotExist(allUsersStartMenuFolder + "\\Programs\\" + "Maintenance"); 
            createFolderIfItDoesNotExist(allUsersStartMenuFolder + "\\Programs\\" + "Browsers"); 
            createFolderIfItDoesNotExist(allUsersStartMenuFolder + "\\Programs\\" + "Email"); 

            
            if (isAdministrator())
            {
                createFolderIfItDoesNotExist(allUsersStartMenuFolder + "\\Programs\\" + "Administration");
            }
            if (isGamer)
            {
                createFolderIfItDoesNotExist(allUsersStartMenuFolder + "\\Programs\\" + "Games");
            }
            
            if (isDeveloper)
            {
                createFolderIfItDoesNotExist(allUsersStartMenuFolder + "\\Programs\\" + "Development");
            }
        }
    }


    /// <summary>
    /// Creates every subfolder first so that File.Copy has a target directory, then copies each
    /// file with overwrite on. Destination paths are made by replacing every occurrence of the
    /// source text. Example: source "P\VLC\" and destination "P\Multimedia\VLC\" turn
    /// "P\VLC\a\b.lnk" into "P\Multimedia\VLC\a\b.lnk". The destination root itself is not created
    /// here.
    /// </summary>
    public static void copyFolderContentsOverwriting(string sourceFolder, string destinationFolder)  
    {  
        if (Directory.Exists(sourceFolder))
        {

            foreach (string dir in Directory.GetDirectories(sourceFolder, "*", SearchOption.AllDirectories))  
                IO.Directory.CreateDirectory(dir.Replace(sourceFolder, destinationFolder));  

            foreach (string file in Directory.GetFiles(sourceFolder, "*", SearchOption.AllDirectories))  
            {
                string destinationFile = file.Replace(sourceFolder, destinationFolder);
                IO.File.Copy(file, destinationFile, true);  
            }
        }
    }  
    
    
    
    
    void backupStartMenu(String startMenuFolder, String backupDestinationZipFile)
    {
      // CreateFromDirectory throws if the zip file already exists, so each backup relies on its
      // time-stamped name to be new.
      System.IO.Compression.ZipFile.CreateFromDirectory(startMenuFolder, 
                                                        backupDestinationZipFile);
    }
    
    
    /// <summary>
    /// Three cases: a source with no destination is moved whole; if the overwrite option is on, the
    /// source is merged into the existing destination and then deleted; otherwise nothing happens.
    /// When the source is missing and the option is on, the copy does nothing and the delete is
    /// skipped.
    /// </summary>
    void moveProgramFoldersInStartMenu(String sourceFolder, String destinationFolder)
    {
        if ((Directory.Exists(sourceFolder) && !Directory.Exists(destinationFolder)))
        {

             Directory.Move(sourceFolder, destinationFolder);
            
        }
        else if (checkBoxOverwriteExistingShorctcuts.Checked == true)
        {
            copyFolderContentsOverwriting(sourceFolder, destinationFolder);
            
            if (Directory.Exists(sourceFolder))
            {
                Directory.Delete(sourceFolder, true);
            }
        }
    }


    /// <summary>
    /// Takes a root such as "C:\" from Path.GetPathRoot and returns free bytes on that drive,
    /// without per-user quotas.
    /// </summary>
    long getFreeDiskSpace(String driveLetter)
    {
        DriveInfo drive = new DriveInfo(driveLetter);
        return drive.TotalFreeSpace;
    }
    
    
    /// <summary>
    /// Checks only the direct subfolders of path, one level deep, and deletes one only when it has
    /// no files and no subfolders. The name test is on the full path, so a folder is kept whenever
    /// its path contains "Startup" or "Tablet PC".
    /// </summary>
    void DeleteDirectoryIfEmpty(String path){
        if (Directory.Exists(path))
        { 
          foreach (string folder in Directory.GetDirectories(path)){
             string[] files = Directory.GetFiles(folder, "*.*");
             string[] folders = Directory.GetDirectories(folder, "*.*");
             if ((files.Length == 0) && 
                  (folders.Length == 0) && 
                 (!folder.Contains("Startup")) && 
                 (!folder.Contains("Startup-Disabled")) && 
                 (!folder.Contains("Tablet PC")))
             Directory.Delete(folder);
           }
        }
    }
    
    
    /// <summary>
    /// Returns true only when the shortcut was moved to a free destination; with the overwrite
    /// option on, File.Replace puts the source over the existing destination and removes the
    /// source, yet false is still returned.
    /// </summary>
    Boolean moveProgramShorcutInStartMenu(String sourceShortcutPath, String destinationShortcutPath)
    {
        if (File.Exists(sourceShortcutPath) && !File.Exists(destinationShortcutPath))
        {

            File.Move(sourceShortcutPath, destinationShortcutPath);
            
        }
        else if (checkBoxOverwriteExistingShorctcuts.Checked == true)
        {
            if (File.Exists(destinationShortcutPath) && File.Exists(sourceShortcutPath))
            {
                File.Replace(sourceShortcutPath, destinationShortcutPath, null);
            }
            return false;
        } 
        else
        {

           return false;
        }
        
        return true;
    }

    /// <summary>
    /// startMenu must end in a separator, since program and category names are appended directly to
    /// it. Example: "...\Programs\" + "VLC" + "\" moves into "...\Programs\Multimedia\VLC\".
    /// </summary>
    void moveFolderRules(String startMenu)
    {
        FolderRule folderRuleSetup = new FolderRule();
    
        categoryFolder = "Multimedia";
        // FolderRule returns the folder names for one category; each name is tried as a folder
        // directly under Programs, and names not found there are left alone.
        String[] folderMultimediaRules = folderRuleSetup.getFolderRules(categoryFolder);
        
        foreach (var program in folderMultimediaRules ) {
            moveProgramFoldersInStartMenu(startMenu + program + "\\", 
                                          startMenu + categoryFolder + "\\" + program + "\\");
        }

        
        categoryFolder = "Utilities";
        String[] folderUtilitiesRules = folderRuleSetup.getFolderRules(categoryFolder);
        
        foreach (var program in folderUtilitiesRules ) {
            moveProgramFoldersInStartMenu(startMenu + program + "\\", 
                                          startMenu + categoryFolder + "\\" + program + "\\");
        }

        
        categoryFolder = "Maintenance";
        String[] folderMaintenanceRules = folderRuleSetup.getFolderRules(categoryFolder);
        
        foreach (var program in folderMaintenanceRules ) {
            moveProgramFoldersInStartMenu(startMenu + program + "\\", 
                                          startMenu + categoryFolder + "\\" + program + "\\");
        }
        
        categoryFolder = "Backup";
        String[] folderBackupRules = folderRuleSetup.getFolderRules(categoryFolder);
        
        foreach (var program in folderBackupRules ) {
            moveProgramFoldersInStartMenu(startMenu + program + "\\", 
                                          startMenu + categoryFolder + "\\" + program + "\\");
        }
        
        categoryFolder = "Browsers";
        String[] folderBrowsersRules = folderRuleSetup.getFolderRules(categoryFolder);
        
        foreach (var program in folderBrowsersRules ) {
            moveProgramFoldersInStartMenu(startMenu + program + "\\", 
                                          startMenu + categoryFolder + "\\" + program + "\\");
        }
        
        
        // Games and Development take part only when their flags are set, matching the folders
        // createFolders made.
        if (isGamer == true)
        {
            categoryFolder = "Games";
            String[] folderGamesRules = folderRuleSetup.getFolderRules(categoryFolder);
            
            foreach (var program in folderGamesRules ) {
                moveProgramFoldersInStartMenu(startMenu + program + "\\", 
                                              startMenu + categoryFolder + "\\" + program + "\\");
            }
        }
        
        if (isDeveloper == true)
        {
            categoryFolder = "Development";
            String[] folderDevelopmentRules = folderRuleSetup.getFolderRules(categoryFolder);
            
            foreach (var program in folderDevelopmentRules ) {
                moveProgramFoldersInStartMenu(startMenu + program + "\\", 
                                              startMenu + categoryFolder + "\\" + program + "\\");
            }
        }
    }

    /// <summary>
    /// Moves loose .lnk files, named after each rule entry, from the Programs folder into the
    /// category folder; only .lnk files are moved, even though countShortcuts also counts .url
    /// files.
    /// </summary>
    void moveShorcutLinkRules(String startMenu)
    {
        LinkRule linkRuleSetup = new LinkRule();

        categoryFolder = "Utilities";
        // LinkRule supplies shortcut names without the .lnk extension, which is added when both
        // the source and the destination paths are built.
        String[] linkUtilitiesRules = linkRuleSetup.getLinkRules(categoryFolder);
        
        foreach (var program in linkUtilitiesRules ) {
            moveProgramShorcutInStartMenu(startMenu + @"\" + program + ".lnk", 
                                          startMenu + @"\" + categoryFolder + @"\" + program + ".lnk");
        }

        
        
        categoryFolder = "Maintenance";
        String[] linkMaintenanceRules = linkRuleSetup.getLinkRules(categoryFolder);
        
        foreach (var program in linkMaintenanceRules ) {
            moveProgramShorcutInStartMenu(startMenu + @"\"  + program + ".lnk", 
                                          startMenu + @"\" + categoryFolder + @"\" + program + ".lnk");
        }
    

        categoryFolder = "Multimedia";
        String[] linkMultimediaRules = linkRuleSetup.getLinkRules(categoryFolder);
        
        foreach (var program in linkMultimediaRules ) {
            moveProgramShorcutInStartMenu(startMenu + @"\"  + program + ".lnk", 
                                          startMenu + @"\" + categoryFolder + @"\" + program + ".lnk");
        }
    

        categoryFolder = "Browsers";
        String[] linkBrowsersRules = linkRuleSetup.getLinkRules(categoryFolder);
        
        foreach (var program in linkBrowsersRules ) {
            moveProgramShorcutInStartMenu(startMenu + @"\"  + program + ".lnk", 
                                          startMenu + @"\" + categoryFolder + @"\" + program + ".lnk");
        }
    
        
        categoryFolder = "Email";
        String[] linkEmailRules = linkRuleSetup.getLinkRules(categoryFolder);
        
        foreach (var program in linkEmailRules ) {
            moveProgramShorcutInStartMenu(startMenu + @"\"  + program + ".lnk", 
                                          startMenu + @"\" + categoryFolder + @"\" + program + ".lnk");
        }

        // createFolders makes the Administration folder for administrators only.
        if (isAdministrator())
        {
            categoryFolder = "Administration";
            String[] linkAdministrationRules = linkRuleSetup.getLinkRules(categoryFolder);
            
            foreach (var program in linkAdministrationRules ) {
                moveProgramShorcutInStartMenu(startMenu + @"\"  + program + ".lnk", 
                                              startMenu + @"\" + categoryFolder + @"\" + program + ".lnk");
            }
        }
        
      
        if (isDeveloper == true)
        {
            categoryFolder = "Development";
            String[] linkDevelopmentRules = linkRuleSetup.getLinkRules(categoryFolder);
            
            foreach (var program in linkDevelopmentRules ) {
                moveProgramShorcutInStartMenu(startMenu + @"\"  + program + ".lnk", 
                                              startMenu + @"\" + categoryFolder + @"\" + program + ".lnk");
            }
            
        }
    
        if (isGamer == true)
        {
            categoryFolder = "Games";
            String[] linkGamesRules = linkRuleSetup.getLinkRules(categoryFolder);
            
            foreach (var program in linkGamesRules ) {
                moveProgramShorcutInStartMenu(startMenu + @"\"  + program + ".lnk", 
                                              startMenu + @"\" + categoryFolder + @"\" + program + ".lnk");
            }
        }
    }

    /// <summary>
    /// The folder rules run before the shortcut rules, so whole program folders are moved into
    /// categories first and loose shortcuts after.
    /// </summary>
    void moveUserStartMenuFolders()
    {
        //Move Folders of programs that Windows groups together that don't belong together
     
        if (Directory.Exists(userStartMenuFolder))
        {
            
            // "Programs\\" subfolder in User Start Menu folder
            moveFolderRules(userStartMenuFolder + "\\" + "Programs" + "\\");
           
           
            //loose links in "Programs\\" subfolder in User Start Menu folder
            moveShorcutLinkRules(userStartMenuFolder + "\\" + "Programs" + "\\");

        }
    }

    void moveAllUsersStartMenuFolders()
    {
        //Move Folders of programs that Windows groups together that don't belong together   
        if (Directory.Exists(allUsersStartMenuFolder))
        {
            
          
            // "Programs\\" subfolder in  Start Menu folder
            moveFolderRules(allUsersStartMenuFolder + "\\" + "Programs" + "\\");
                  
           
            //loose links in "Programs\\" subfolder in  Start Menu folder
            moveShorcutLinkRules(allUsersStartMenuFolder + "\\" + "Programs" + "\\");
        }
    }
   
    /// <summary>
    /// Folders must exist before moving; Explorer is opened before empty folders are removed, and
    /// the success message shows whenever no exception was thrown.
    /// </summary>
    void ButtonSortUserStartMenuClick(object sender, EventArgs e)
    {
        createFolders(true);
        moveUserStartMenuFolders();
        if (checkBoxOpenStartMenuFolderAfterSort.Checked == true)
        {
            System.Diagnostics.Process.Start(userStartMenuFolder + "\\" + "Programs\\"); 
        }
        if (checkBoxDeleteEmptyFolders.Checked == true)
        {
            DeleteDirectoryIfEmpty(userStartMenuFolder + "\\" + "Programs\\"); 
        }        
        
        MessageBox.Show("Current User's Start Menu sorted successfully.", "Sorting Complete", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
    }
    
    /// <summary>
    /// Enabled only for administrators, since the all-users folder needs elevated rights; the order
    /// of steps matches the user sort.
    /// </summary>
    void ButtonSortAllUsersStartMenuClick(object sender, EventArgs e)
    {
        createFolders(false);
        moveAllUsersStartMenuFolders();
        if (checkBoxOpenStartMenuFolderAfterSort.Checked == true)
        {
            System.Diagnostics.Process.Start(allUsersStartMenuFolder + "\\" + "Programs\\"); 
        }
        
        if (checkBoxDeleteEmptyFolders.Checked == true)
        {
            DeleteDirectoryIfEmpty(allUsersStartMenuFolder + "\\" + "Programs\\"); 
        }
        
        MessageBox.Show("All Users Start Menu sorted successfully.", "Sorting Complete", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
    }


    void ButtonBackupStartMenusClick(object sender, EventArgs e)
    {

 
       // Requires more than 10000 bytes free on the backup folder's drive, checked once before
       // both zips are written.
       if ((Directory.Exists(startMenuBackupsFolder)) 
       && (getFreeDiskSpace(Path.GetPathRoot(startMenuBackupsFolder)) > 10000))
        {
            // The all-users menu is zipped first. Names look like
            // "allUsersStartMenuBackup-<stamp>.zip" and "userStartMenuBackup (<user>)
            // <stamp>.zip". HH is the 24-hour clock, so 14:05:09 becomes "14-05-09". DateTime.Now
            // is read separately for each file, so the two stamps can differ by a second.
            backupStartMenu(allUsersStartMenuFolder, Path.Combine(startMenuBackupsFolder, "allUsersStartMenuBackup-" + DateTime.Now.ToString(@"yyyy-MM-dd_HH-mm-ss\.\zip")));
            backupStartMenu(userStartMenuFolder, Path.Combine(startMenuBackupsFolder, "userStartMenuBackup" + " (" + Environment.UserName + ")" + " " + DateTime.Now.ToString(@"yyyy-MM-dd_HH-mm-ss\.\zip")));

            MessageBox.Show("Start Menu Backup Completed Successfully.", "Start Menu Backup Completed Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        } 
        else 
        {
            // CreateDirectory throws rather than returning on failure, so the check below only
            // sees a folder that exists or was just created, and tests the free space again.
            System.IO.Directory.CreateDirectory(startMenuBackupsFolder);
            
            if (Directory.Exists(startMenuBackupsFolder)
            && (getFreeDiskSpace(Path.GetPathRoot(startMenuBackupsFolder)) > 10000))
            {
                
                backupStartMenu(allUsersStartMenuFolder, Path.Combine(startMenuBackupsFolder, "allUsersStartMenuBackup-" + DateTime.Now.ToString(@"yyyy-MM-dd_HH-mm-ss\.\zip")));
                backupStartMenu(userStartMenuFolder, Path.Combine(startMenuBackupsFolder, "userStartMenuBackup" + " (" + Environment.UserName + ")" + " " + DateTime.Now.ToString(@"yyyy-MM-dd_HH-mm-ss\.\zip")));
    
                MessageBox.Show("Start Menu Backup Completed Successfully.", "Start Menu Backup Completed Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);   
            }
            else 
            {
                MessageBox.Show("Start Menu Backup Failed. Unable to create backup folder or not enough free disk space.", "Start Menu Backup Failed", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }
    }
    
    /// <summary>
    /// Opens the backup folder in Explorer when it exists; otherwise the label turns red and stays
    /// red.
    /// </summary>
    void LabelBackupInfoClick(object sender, EventArgs e)
    {
        if (Directory.Exists(startMenuBackupsFolder))
        {
            Process.Start(startMenuBackupsFolder);
        }
        else
        {
            labelBackupInfo.ForeColor = System.Drawing.Color.Red;
        }
    }
    /// <summary>
    /// Opens the user's Programs folder, the same folder that the sort works on.
    /// </summary>
    void LabelSortUserInfoClick(object sender, EventArgs e)
    {
        System.Diagnostics.Process.Start(userStartMenuFolder + "\\" + "Programs\\"); 
    }
    
    void LabelSortAllUsersInfoClick(object sender, EventArgs e)
    {
        System.Diagnostics.Process.Start(allUsersStartMenuFolder + "\\" + "Programs\\"); 
    }

    /// <summary>
    /// Switches to the hand cursor on first hover; the cursor stays set for the rest of the
    /// session.
    /// </summary>
    void LabelSortAllUsersInfoMouseHover(object sender, EventArgs e)
    {
        labelSortAllUsersInfo.Cursor = System.Windows.Forms.Cursors.Hand;
    }

     void pictureBoxWin10_Click(object sender, EventArgs e)
     {
         // Uses the same 511 threshold as the constructor; the else branch shows the current count
         // to every user, including on other Windows versions.
         if ((IsWindows10() && (countShortcuts() > 511)))
         {
             MessageBox.Show("You seem to have a lot of shortcuts in your Start Menu (" + countShortcuts() +  ").\n\r" 
                             + "If you are using Windows 10 this will be an issue and the Start Menu will stop working properly.\n\r"
                             + "Microsoft will eventually get around to fixing it :P I'll remove this notice when they do.", "Windows 10 Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
         else
         {
             MessageBox.Show("Your Start Menu currently has " + countShortcuts() +  " shortcuts.\n\r" 
                            + "\n\r" 
                             + "If you are using Windows 10 this can be an issue as once it reaches\n\r" 
                             + "over 511 shortcuts, the Start Menu will stop working properly.\n\r"
                             + "\n\r" + "Microsoft will eventually get around to fixing it :P I'll remove this notice when they do.", "Windows 10 Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
     }
    void LabelSortUserInfoMouseHover(object sender, EventArgs e)
    {
        labelSortUserInfo.Cursor = System.Windows.Forms.Cursors.Hand;
    }

    void LabelBackupInfoMouseHover(object sender, EventArgs e)
    {
        labelBackupInfo.Cursor = System.Windows.Forms.Cursors.Hand;
    }




    /// <summary>
    /// Starts the dialog at the current backup folder when it exists; otherwise the designer's
    /// preset path is kept.
    /// </summary>
    void ButtonChangeBackupFolderClick(object sender, EventArgs e)
    {
         if (Directory.Exists(startMenuBackupsFolder))
         {
             folderBrowserDialogBackupFolder.SelectedPath = startMenuBackupsFolder;
         }

        folderBrowserDialogBackupFolder.ShowDialog();

    }

    void ButtonRestoreStartMenuClick(object sender, EventArgs e)
    {
        openFileDialogRestoreBackup.ShowDialog();

    }




    void ButtonListSupportedProgramsClick(object sender, EventArgs e)
    {
        // Opened modally, so the main form waits until the list window closes.
        SupportedListForm SupportedListForm = new SupportedListForm();
        SupportedListForm.ShowDialog();
    }

    void LinkLabelWebsiteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // LinkData is the address stored in setInfoLabels; Process.Start hands it to the shell,
        // which opens the default browser.
        Process.Start(e.Link.LinkData.ToString());
    }
	}
}
