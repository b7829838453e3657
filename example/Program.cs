/*
 * Builds a sample command-line group in memory, wraps it in a checkbox tree node and shows it in a
 * window. It is a minimal way to try the tree node types by hand.
 */
using System.Windows.Forms;
using EmulatorsOrganizer.Core;
using EmulatorsOrganizer.GUI;

static class Program
{
    static void Main()
    {
        CommandlinesGroup gr = new CommandlinesGroup { Name = "Default", Enabled = true };
        Commandline cm = new Commandline { Name = "Fullscreen", Code = "-fullscreen", Enabled = true };
        cm.Parameters.Add(new Parameter { Name = "Width", Code = "640", Enabled = true });
        gr.Commandlines.Add(cm);
        // Enabled is left at its default of false, so this command line's box starts unchecked.
        gr.Commandlines.Add(new Commandline { Name = "Sound", Code = "-nosound" });
        TreeNode_CommandlinesGroup node = new TreeNode_CommandlinesGroup { CommandlinesGroup = gr };
        // All four image indices are zero. The tree view below has no ImageList set, so they have
        // no visible effect.
        node.RefreshCommandlines(0, 0, 0, 0);
        TreeView view = new TreeView { CheckBoxes = true, Dock = DockStyle.Fill };
        view.Nodes.Add(node);
        view.ExpandAll();
        Form form = new Form { Text = "Command lines" };
        form.Controls.Add(view);
        Application.Run(form);
    }
}
