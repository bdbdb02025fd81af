using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace StartMenuSorter
{
	/// <summary>
	/// Lists the programs that each category sorts, as the folder and link rules give them.
	/// </summary>
	public partial class SupportedListForm : Form
	{
		public SupportedListForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			FolderRule folderRuleSetup = new FolderRule();
			LinkRule linkRuleSetup = new LinkRule();
			
			// The categories in the order createFolders makes them. A rule list may be null, hold
			// "" or name a program twice, so each name is shown once and empty ones not at all.
			foreach (var category in new String[] { "Multimedia", "Utilities", "Backup", "Maintenance", "Browsers", "Email", "Administration", "Games", "Development" })
			{
				TreeNode categoryNode = treeViewSupported.Nodes.Add(category);
				var programs = (folderRuleSetup.getFolderRules(category) ?? new String[0])
					.Concat(linkRuleSetup.getLinkRules(category) ?? new String[0]);
				
				foreach (var program in programs.Where(program => program != "").Distinct())
				{
					categoryNode.Nodes.Add(program);
				}
			}
			
			treeViewSupported.ExpandAll();
		}
	}
}
