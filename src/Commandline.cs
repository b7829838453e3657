/*
 * Windows Forms tree nodes that mirror a three-level model: commandline groups hold commandlines,
 * which hold parameters. Each node keeps its model object, and assigning it through the property
 * at once refreshes the node's text and check state. Rebuilding children clears the old nodes and
 * creates new ones, with the group passing the parameter image indices down to each commandline.
 */
using System.Windows.Forms;

namespace EmulatorsOrganizer.GUI
{
    public class TreeNode_CommandlinesGroup : TreeNode
    {
        private Core.CommandlinesGroup gr;

        public Core.CommandlinesGroup CommandlinesGroup 
        {
            get { return gr; }
            // The value must be non-null, because RefreshName reads its members straight away.
            set { gr = value; RefreshName(); }
        }

        public void RefreshName()
        {
            Text = gr.Name;
            Checked = gr.Enabled;
        }

        /// <summary>
        /// The first pair of indices is for the commandline nodes; the second pair is passed on to
        /// their parameter nodes.
        /// </summary>
        public void RefreshCommandlines(int imgIndex, int SimgIndex, int imgIndexForCMD, int SimgIndexForCMD)
        {
            // Clearing first keeps repeated refreshes from duplicating children.
            Nodes.Clear();

            foreach (Core.Commandline cm in gr.Commandlines)
            {
                TreeNode_Commandline node = new TreeNode_Commandline();
                node.Commandline = cm;
                node.ImageIndex = imgIndex;
                node.SelectedImageIndex = SimgIndex;
                node.RefreshParameters(imgIndexForCMD, SimgIndexForCMD);
                Nodes.Add(node);
            }
        }
    }

    public class TreeNode_Commandline : TreeNode
    {
        private Core.Commandline cm;

        public Core.Commandline Commandline
        {
            get { return cm; }
            set { cm = value; RefreshName(); }
        }

        public void RefreshName()
        {
            // For example, a name "Run" with code "-r" is shown as "Run (-r)".
            Text = cm.Name + " (" + cm.Code + ")";
            Checked = cm.Enabled;
        }

        public void RefreshParameters(int imgIndex, int SimgIndex)
        {
            Nodes.Clear();

            foreach (Core.Parameter pr in cm.Parameters)
            {
                TreeNode_Parameter node = new TreeNode_Parameter();
                node.Parameter = pr;
                node.ImageIndex = imgIndex;
                node.SelectedImageIndex = SimgIndex;
                Nodes.Add(node);
            }
        }
    }

    public class TreeNode_Parameter : TreeNode
    {
        private Core.Parameter pr;

        public Core.Parameter Parameter
        {
            get { return pr; }
            set { pr = value; RefreshName(); }
        }

        public void RefreshName()
        {
            Text = pr.Name + " (" + pr.Code + ")";
            Checked = pr.Enabled;
        }
    }
}
