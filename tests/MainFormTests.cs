using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NUnit.Framework;

namespace StartMenuSorter.Tests
{
    /// <summary>
    /// Each test makes a temporary start menu, points MainForm at it through USER_START_MENU,
    /// ALL_USERS_START_MENU and START_MENU_BACKUPS, and clicks through the form.
    /// </summary>
    [TestFixture]
    public class MainFormTests
    {
        string userMenu, allUsersMenu, backups, user, allUsers;
        MainForm form;

        [SetUp]
        public void createMenus()
        {
            // A random folder keeps runs apart. Its parent is what TearDown deletes.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            userMenu = Path.Combine(root, "User");
            allUsersMenu = Path.Combine(root, "AllUsers");
            backups = Path.Combine(root, "Backups");
            user = Path.Combine(userMenu, "Programs");
            allUsers = Path.Combine(allUsersMenu, "Programs");
            Directory.CreateDirectory(user);
            Directory.CreateDirectory(allUsers);
            // MainForm reads these when it is built, so they must be set before start.
            Environment.SetEnvironmentVariable("USER_START_MENU", userMenu);
            Environment.SetEnvironmentVariable("ALL_USERS_START_MENU", allUsersMenu);
            Environment.SetEnvironmentVariable("START_MENU_BACKUPS", backups);
        }

        [TearDown]
        public void removeMenus()
        {
            if (form != null)
            {
                form.Dispose();
            }
            // Removes the whole temporary root, which also holds the backups.
            Directory.Delete(Path.GetDirectoryName(userMenu), true);
        }

        static void shortcut(string path, string text = "new")
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The text tells "old" targets from "new" sources in the overwrite test.
            File.WriteAllText(path, text);
        }

        /// <summary>
        /// Runs action while a timer closes every dialog that it opens, after look has seen it.
        /// Returns the captions and the texts (the message of a message box) that the dialogs held.
        /// </summary>
        static List<string> closingDialogs(Action action, Action<Form> look = null)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            // Runs on the UI thread. A modal dialog runs its own message loop, so ticks still
            // arrive while action is blocked inside ShowDialog or MessageBox.Show.
            timer.Tick += delegate {
                // ToList takes a snapshot first, because closing a dialog removes it from
                // OpenForms during the loop. MainForm is left open for the next click.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(open => !(open is MainForm)).ToList())
                {
                    seen.Add(dialog.Text);
                    // The message of a message box is kept in a private string field, so every
                    // private string field of the dialog is collected. Null fields are added as
                    // null.
                    seen.AddRange(dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                                  .Where(field => field.FieldType == typeof(string)).Select(field => (string)field.GetValue(dialog)));
                    if (look != null)
                    {
                        look(dialog);
                    }
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing in finally stops ticks from closing dialogs of a later call, even when
                // action throws.
                timer.Dispose();
            }
            return seen;
        }

        List<string> start()
        {
            // The constructor can already show dialogs, such as the Windows 10 warning, so it runs
            // inside closingDialogs.
            var seen = closingDialogs(() => form = new MainForm());
            form.Show();
            return seen;
        }

        T control<T>(string name) where T : Control
        {
            // Single throws when the name is missing or matches more than one control.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A button is clicked as a user would; a label or picture box raises its Click event.
        /// </summary>
        List<string> click(string name, Action<Form> look = null)
        {
            Control clicked = control<Control>(name);
            return closingDialogs(() => {
                if (clicked is Button)
                {
                    ((Button)clicked).PerformClick();
                }
                else
                {
                    // Labels and picture boxes have no PerformClick, so the protected OnClick is
                    // invoked to raise Click.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(clicked, new object[] { EventArgs.Empty });
                }
            }, look);
        }

        [Test]
        public void StartShowsTitleAndFolders()
        {
            start();
            Assert.AreEqual("Start Menu Sorter 1.3", form.Text);
            StringAssert.EndsWith(userMenu, control<Label>("labelSortUserInfo").Text);
            StringAssert.EndsWith(allUsersMenu, control<Label>("labelSortAllUsersInfo").Text);
            StringAssert.EndsWith(backups, control<Label>("labelBackupInfo").Text);
            Assert.IsTrue(Directory.Exists(backups));
        }

        [DllImport("libc")]
        static extern int seteuid(uint uid);

        [DllImport("libc")]
        static extern int chmod(string path, uint mode);

        [Test]
        public void SortUserStartMenu()
        {
            // A user who is no administrator (here nobody, for Mono) gets no Administration folder,
            // and its shortcuts stay where they are.
            shortcut(Path.Combine(user, "Windows Update.lnk"));
            start();
            // Octal 777 is 511, so the nobody user may write into the menu it sorts.
            chmod(user, Convert.ToUInt32("777", 8));
            // Needs the tests to run as root. 65534 is the nobody user named in the comment above.
            seteuid(65534);
            try
            {
                CollectionAssert.Contains(click("buttonSortUserStartMenu"), "Sorting Complete");
            }
            finally
            {
                // Restored in finally, or every later test would run as nobody.
                seteuid(0);
            }
            Assert.IsTrue(File.Exists(Path.Combine(user, "Windows Update.lnk")));
            Assert.IsFalse(Directory.Exists(Path.Combine(user, "Administration")));

            // Sorting again as root puts Steam under Games and removes the old Steam folder. A
            // shortcut no rule knows stays where it is.
            shortcut(Path.Combine(user, "Steam", "Steam.lnk"));
            shortcut(Path.Combine(user, "VideoLAN", "VLC media player.lnk"));
            shortcut(Path.Combine(user, "Mozilla Firefox.lnk"));
            shortcut(Path.Combine(user, "Spotify.lnk"));
            shortcut(Path.Combine(user, "No Rule Knows This.lnk"));
            CollectionAssert.Contains(click("buttonSortUserStartMenu"), "Sorting Complete");
            Assert.IsTrue(File.Exists(Path.Combine(user, "Games", "Steam", "Steam.lnk")));
            Assert.IsTrue(File.Exists(Path.Combine(user, "Multimedia", "VideoLAN", "VLC media player.lnk")));
            Assert.IsTrue(File.Exists(Path.Combine(user, "Browsers", "Mozilla Firefox.lnk")));
            Assert.IsTrue(File.Exists(Path.Combine(user, "Multimedia", "Spotify.lnk")));
            Assert.IsTrue(File.Exists(Path.Combine(user, "No Rule Knows This.lnk")));
            Assert.IsFalse(Directory.Exists(Path.Combine(user, "Steam")));
        }

        [Test]
        public void SortAllUsersStartMenu()
        {
            shortcut(Path.Combine(allUsers, "Google Chrome", "Google Chrome.lnk"));
            shortcut(Path.Combine(allUsers, "Acronis", "Acronis True Image.lnk"));
            shortcut(Path.Combine(allUsers, "Windows Update.lnk"));
            start();
            CollectionAssert.Contains(click("buttonSortAllUsersStartMenu"), "Sorting Complete");
            Assert.IsTrue(File.Exists(Path.Combine(allUsers, "Browsers", "Google Chrome", "Google Chrome.lnk")));
            Assert.IsTrue(File.Exists(Path.Combine(allUsers, "Backup", "Acronis", "Acronis True Image.lnk")));
            Assert.IsTrue(File.Exists(Path.Combine(allUsers, "Administration", "Windows Update.lnk")));
        }

        [Test]
        public void OverwriteExistingNestedShortcuts()
        {
            shortcut(Path.Combine(user, "Games", "Steam", "Steam.lnk"), "old");
            shortcut(Path.Combine(user, "Steam", "Steam.lnk"));
            shortcut(Path.Combine(user, "Steam", "Tools", "SDK.lnk"));
            shortcut(Path.Combine(user, "Multimedia", "Spotify.lnk"), "old");
            shortcut(Path.Combine(user, "Spotify.lnk"));
            start();

            // Without overwrite, an existing target wins and the source stays. That includes the
            // Tools folder that Games\Steam lacks.
            click("buttonSortUserStartMenu");
            Assert.AreEqual("old", File.ReadAllText(Path.Combine(user, "Games", "Steam", "Steam.lnk")));
            Assert.IsTrue(File.Exists(Path.Combine(user, "Steam", "Tools", "SDK.lnk")));
            Assert.AreEqual("old", File.ReadAllText(Path.Combine(user, "Multimedia", "Spotify.lnk")));
            Assert.IsTrue(File.Exists(Path.Combine(user, "Spotify.lnk")));

            control<CheckBox>("checkBoxOverwriteExistingShorctcuts").Checked = true;
            click("buttonSortUserStartMenu");
            // With overwrite, targets are replaced and nested folders such as Tools are merged in,
            // and the emptied source is removed.
            Assert.AreEqual("new", File.ReadAllText(Path.Combine(user, "Games", "Steam", "Steam.lnk")));
            Assert.IsTrue(File.Exists(Path.Combine(user, "Games", "Steam", "Tools", "SDK.lnk")));
            Assert.IsFalse(Directory.Exists(Path.Combine(user, "Steam")));
            Assert.AreEqual("new", File.ReadAllText(Path.Combine(user, "Multimedia", "Spotify.lnk")));
            Assert.IsFalse(File.Exists(Path.Combine(user, "Spotify.lnk")));
        }

        [Test]
        public void DeleteEmptyFoldersAfterSort()
        {
            shortcut(Path.Combine(user, "Steam", "Steam.lnk"));
            Directory.CreateDirectory(Path.Combine(user, "Startup"));
            start();
            control<CheckBox>("checkBoxDeleteEmptyFolders").Checked = true;
            click("buttonSortUserStartMenu");
            Assert.IsTrue(Directory.Exists(Path.Combine(user, "Games")));
            // Empty category folders are removed, but Startup stays even when it is empty.
            Assert.IsFalse(Directory.Exists(Path.Combine(user, "Utilities")));
            Assert.IsFalse(Directory.Exists(Path.Combine(user, "Development")));
            Assert.IsTrue(Directory.Exists(Path.Combine(user, "Startup")));
        }

        [Test]
        public void BackupStartMenus()
        {
            shortcut(Path.Combine(user, "Spotify.lnk"));
            shortcut(Path.Combine(allUsers, "Acronis", "Acronis True Image.lnk"));
            start();
            CollectionAssert.Contains(click("buttonBackupStartMenus"), "Start Menu Backup Completed Successfully");

            string allUsersZip = Directory.GetFiles(backups, "allUsersStartMenuBackup-*.zip").Single();
            string userZip = Directory.GetFiles(backups, "userStartMenuBackup (" + Environment.UserName + ") *.zip").Single();
            // The stamp is the last space-separated part of the name. Being within one minute
            // shows it is local time now.
            DateTime stamp = DateTime.ParseExact(Path.GetFileNameWithoutExtension(userZip).Split(' ').Last(), "yyyy-MM-dd_HH-mm-ss", null);
            Assert.Less(Math.Abs((DateTime.Now - stamp).TotalMinutes), 1);
            using (ZipArchive zip = ZipFile.OpenRead(allUsersZip))
            {
                CollectionAssert.Contains(zip.Entries.Select(entry => entry.Name), "Acronis True Image.lnk");
            }
            using (ZipArchive zip = ZipFile.OpenRead(userZip))
            {
                // Folder entries have an empty Name, so they are filtered out before the user zip
                // is compared.
                CollectionAssert.AreEqual(new[] { "Spotify.lnk" }, zip.Entries.Select(entry => entry.Name).Where(name => name != ""));
            }

            Directory.Delete(backups, true);
            // Clicking the label checks the folder again. A missing backups folder turns it red.
            click("labelBackupInfo");
            Assert.AreEqual(Color.Red, control<Label>("labelBackupInfo").ForeColor);
        }

        [Test]
        public void Windows10ShortcutCount()
        {
            for (int i = 0; i < 512; i++)
            {
                shortcut(Path.Combine(user, "Many", i + ".lnk"));
            }
            // 512 shortcuts at start bring the warning.
            CollectionAssert.Contains(start(), "Windows 10 Warning");

            File.Delete(Path.Combine(user, "Many", "0.lnk"));
            File.Delete(Path.Combine(user, "Many", "1.lnk"));
            // The click counts again, so the two deleted shortcuts leave 510.
            Assert.IsTrue(click("pictureBoxWin10").Any(text => text.StartsWith("Your Start Menu currently has 510 shortcuts.")));
        }

        [Test]
        public void ListSupportedPrograms()
        {
            start();
            var categories = new List<string>();
            var programs = new Dictionary<string, List<string>>();
            click("buttonListSupportedPrograms", dialog => {
                foreach (TreeNode category in dialog.Controls.OfType<TreeView>().Single().Nodes)
                {
                    categories.Add(category.Text);
                    programs[category.Text] = category.Nodes.Cast<TreeNode>().Select(node => node.Text).ToList();
                }
            });

            // The categories must also appear in this order.
            CollectionAssert.AreEqual(new[] { "Multimedia", "Utilities", "Backup", "Maintenance", "Browsers", "Email", "Administration", "Games", "Development" },
                                      categories);
            CollectionAssert.Contains(programs["Games"], "Steam");
            CollectionAssert.Contains(programs["Browsers"], "Mozilla Firefox");
            CollectionAssert.AreEqual(new[] { "Mozilla Thunderbird" }, programs["Email"]);
            CollectionAssert.DoesNotContain(programs["Administration"], "");
            Assert.AreEqual(1, programs["Multimedia"].Count(name => name == "Kodi"));
        }

        [Test]
        public void OptionsFromSettingsFile()
        {
            shortcut(Path.Combine(user, "Steam", "Steam.lnk"));
            shortcut(Path.Combine(user, "Mozilla Firefox.lnk"));
            string settingsFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string shipped = File.ReadAllText(settingsFile);
            // The settings are turned against their shipped values, so the test sees the file and
            // not the defaults.
            File.WriteAllText(settingsFile, shipped.Replace("\"IsGamer\" value=\"true\"", "\"IsGamer\" value=\"false\"")
                              .Replace("\"DeleteEmptyFolders\" value=\"false\"", "\"DeleteEmptyFolders\" value=\"true\""));
            // Mono reads the settings file once a domain (RefreshSection does nothing there), so the
            // program starts in a new domain.
            AppDomain domain = AppDomain.CreateDomain("settings", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(sortWithSettingsFile);
            }
            finally
            {
                AppDomain.Unload(domain);
                // The shipped file is written back even when the test fails, so later tests read
                // the shipped settings.
                File.WriteAllText(settingsFile, shipped);
            }
        }

        static void sortWithSettingsFile()
        {
            // This instance lives in the new domain, where SetUp never ran. Environment variables
            // belong to the process, so the path set by SetUp is still visible.
            var test = new MainFormTests { user = Path.Combine(Environment.GetEnvironmentVariable("USER_START_MENU"), "Programs") };
            test.start();
            Assert.IsTrue(test.control<CheckBox>("checkBoxDeleteEmptyFolders").Checked);
            test.click("buttonSortUserStartMenu");
            Assert.IsTrue(File.Exists(Path.Combine(test.user, "Steam", "Steam.lnk")));
            // IsGamer is false, so Steam is not moved into Games.
            Assert.IsFalse(Directory.Exists(Path.Combine(test.user, "Games")));
            Assert.IsTrue(File.Exists(Path.Combine(test.user, "Browsers", "Mozilla Firefox.lnk")));
            // TearDown runs only on the fixture instance, so this form is disposed here.
            test.form.Dispose();
        }

        [Test]
        public void RulesMatchAnyCaseAndNotUnknownCategories()
        {
            // Category names match in any case. An unknown category gives null rather than an
            // empty list.
            CollectionAssert.Contains(new FolderRule().getFolderRules("GAMES"), "Steam");
            CollectionAssert.Contains(new LinkRule().getLinkRules("bRoWsErS"), "Mozilla Firefox");
            Assert.IsNull(new FolderRule().getFolderRules("Office"));
            Assert.IsNull(new LinkRule().getLinkRules("Backup"));
        }
    }
}
