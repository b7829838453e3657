/*
 * Unit tests for the tree node wrappers. They check what each node shows and what the test data
 * expects from their refresh methods: text as "name (code)", the check state taken from Enabled,
 * rebuilt child nodes, and the image indices that are passed in.
 */
using System.Windows.Forms;
using EmulatorsOrganizer.Core;
using EmulatorsOrganizer.GUI;
using Xunit;

public class NodeTests
{
    /// <summary>
    /// Sets Code to "-" plus the name, so the name "a" gives the code "-a" and the node text "a
    /// (-a)".
    /// </summary>
    static Commandline Line(string name, bool enabled, params Parameter[] parameters)
    {
        Commandline cm = new Commandline { Name = name, Code = "-" + name, Enabled = enabled };
        cm.Parameters.AddRange(parameters);
        return cm;
    }

    [Fact]
    public void GroupNodeShowsNameAndCheckAfterRefresh()
    {
        CommandlinesGroup gr = new CommandlinesGroup { Name = "g", Enabled = true };
        TreeNode_CommandlinesGroup node = new TreeNode_CommandlinesGroup { CommandlinesGroup = gr };
        Assert.Equal("g", node.Text);
        Assert.True(node.Checked);
        // The data is changed after the node was built, so the node's text only follows after
        // RefreshName.
        gr.Name = "h";
        gr.Enabled = false;
        node.RefreshName();
        Assert.Equal("h", node.Text);
        Assert.False(node.Checked);
    }

    [Fact]
    public void GroupSubtreeIsRebuiltWithImages()
    {
        CommandlinesGroup gr = new CommandlinesGroup();
        TreeNode_CommandlinesGroup node = new TreeNode_CommandlinesGroup { CommandlinesGroup = gr };
        node.RefreshCommandlines(1, 2, 3, 4);
        Assert.Empty(node.Nodes);
        gr.Commandlines.Add(Line("a", false, new Parameter { Name = "p" }));
        gr.Commandlines.Add(Line("b", true));
        node.RefreshCommandlines(1, 2, 3, 4);
        // A second refresh with the same data still gives two children, so refreshing replaces the
        // children and does not append to them.
        node.RefreshCommandlines(1, 2, 3, 4);
        Assert.Equal(2, node.Nodes.Count);
        TreeNode a = node.Nodes[0];
        Assert.Equal("a (-a)", a.Text);
        Assert.Equal(new[] { false, true }, new[] { a.Checked, node.Nodes[1].Checked });
        // The four arguments map in order to: command line image, command line selected image,
        // parameter image, parameter selected image.
        Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { a.ImageIndex, a.SelectedImageIndex, a.Nodes[0].ImageIndex, a.Nodes[0].SelectedImageIndex });
    }

    [Fact]
    public void CommandlineNodeShowsParameters()
    {
        // The two parameters have no name or code. Only the number of child nodes and their images
        // are checked.
        TreeNode_Commandline node = new TreeNode_Commandline { Commandline = Line("c", true, new Parameter(), new Parameter()) };
        Assert.Equal("c (-c)", node.Text);
        Assert.True(node.Checked);
        node.RefreshParameters(5, 6);
        Assert.Equal(2, node.Nodes.Count);
        Assert.Equal(new[] { 5, 6 }, new[] { node.Nodes[1].ImageIndex, node.Nodes[1].SelectedImageIndex });
    }

    [Fact]
    public void ParameterNodeShowsNameCodeAndCheck()
    {
        TreeNode_Parameter node = new TreeNode_Parameter { Parameter = new Parameter { Name = "p", Code = "x", Enabled = true } };
        Assert.Equal("p (x)", node.Text);
        Assert.True(node.Checked);
    }
}
