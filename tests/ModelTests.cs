/*
 * Checks how MainForm's start joins the project tree with the maps and the history panel. Node
 * icons follow whether a point is on a map. Left clicks select the point on its map and add a
 * history tile, and a selection on a map selects the matching node back. Node finds a text among
 * the gateways and their points and takes the first match. Point reads the IPBase held in a node's
 * NodeItemData tag. Icon indexes are polled with Pump because they can change after the tree is
 * first built.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DRADELIN.Integration.Tests
{
    /// <summary>
    /// The project tree, the maps and the history tiles as the start joins them.
    /// </summary>
    public class ModelTests
    {
        private static TreeNode Node(MainForm form, string text)
        {
            // Each gateway's points come before the gateway itself in the flattened sequence, so a
            // point with the same text as a gateway is found first.
            return Harness.Tree(form).Nodes[0].Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>().Concat(new[] { g })).First(n => n.Text == text);
        }

        private static void LeftClick(MainForm form, TreeNode node)
        {
            node.EnsureVisible();
            // EnsureVisible gives the node on-screen bounds, and the mouse-up lands two pixels
            // inside them so the tree's hit test finds that node.
            Harness.Call(Harness.Tree(form), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
        }

        private static IPBase Point(TreeNode node)
        {
            return (IPBase)((NodeItemData)node.Tag).handle;
        }

        private static Map Map(string name)
        {
            return (Map)Program.Maps.GetMaps[name];
        }

        [Fact]
        public void TreeHoldsGatewaysAndPointsWithVisibleIconsForPointsOnAMap()
        {
            Harness.WithMain(form =>
            {
                TreeNode root = Harness.Tree(form).Nodes[0];
                Assert.Equal(new[] { "监舍楼门禁网关", "禁闭室视频网关" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                // Gateways carry images 4 and 5. Points show image 2 when they are on a map and 3
                // when they are not, as the removal test shows.
                Assert.Equal(4, root.Nodes[0].ImageIndex);
                Assert.Equal(5, root.Nodes[1].ImageIndex);
                Assert.Equal(new[] { "监舍楼大门", "禁闭室通道门", "食堂侧门" }, root.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                Assert.True(Harness.Pump(() => Node(form, "监舍楼大门").ImageIndex == 2));
                Assert.Equal(2, Node(form, "禁闭室1摄像机").ImageIndex);
                Assert.Equal(3, Node(form, "食堂侧门").ImageIndex);
            });
        }

        [Fact]
        public void LeftClickSelectsAPointOnItsMapOnlyWhenItIsOnTheWallAndTheMapSelectsTheNode()
        {
            Harness.WithMain(form =>
            {
                Harness.Pump(() => Node(form, "监舍楼大门").ImageIndex == 2);
                LeftClick(form, Node(form, "监舍楼大门"));
                Assert.Equal("监狱安防集成平台\\监舍楼门禁网关\\监舍楼大门", Harness.StatusMessage(form));
                Assert.Equal("监舍楼大门", Map("监舍楼大屏").SelectedIP.IPName);

                LeftClick(form, Node(form, "食堂侧门"));
                // A point with image 3 is on no map, so the map's selection stays and no second
                // history tile appears.
                Assert.Equal("监舍楼大门", Map("监舍楼大屏").SelectedIP.IPName);
                Assert.Single(form.HistoryPanel.Controls);

                // Selecting on the map works the other way round and sets the tree's selected
                // node.
                Map("禁闭室大屏").SelectIP(Point(Node(form, "禁闭室通道门")));
                Assert.Equal("禁闭室通道门", Harness.Tree(form).SelectedNode.Text);
            });
        }

        [Fact]
        public void RemovingAPointFromTheMapsTurnsItsNodeToHide()
        {
            Harness.WithMain(form =>
            {
                TreeNode node = Node(form, "禁闭室1摄像机");
                Harness.Pump(() => node.ImageIndex == 2);
                // Removing the point by IPID turns its icon from 2 to 3 at once, without pumping.
                Program.Maps.RemoveIP(Point(node).IPID);
                Assert.Equal(3, node.ImageIndex);
                Assert.False(Map("监舍楼大屏").IPs.ContainsKey(Point(node).IPID));
            });
        }

        [Fact]
        public void DoubleClickOnAPointOpensItsCameraView()
        {
            Harness.WithMain(form =>
            {
                TreeNode node = Node(form, "禁闭室2摄像机");
                // A double-click opens a visible form titled with the point's name.
                Harness.Call(Harness.Tree(form), "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text == "禁闭室2摄像机" && f.Visible);
            });
        }

        [Fact]
        public void HistoryTilesCountRepeatsFlashOnClickAndChangeMapOnDoubleClick()
        {
            Harness.WithMain(form =>
            {
                Harness.Pump(() => Node(form, "监舍楼大门").ImageIndex == 2);
                LeftClick(form, Node(form, "监舍楼大门"));
                // Two clicks on one point give a single tile with a count of 2, not two tiles.
                LeftClick(form, Node(form, "监舍楼大门"));
                HistoryDevice tile = Assert.IsType<HistoryDevice>(Assert.Single(form.HistoryPanel.Controls));
                Assert.Equal(2, tile.count);

                // Clicking the tile's picture sets Flash on its map point, which turns off again
                // within the pump's five seconds.
                Harness.Call(tile.pbox, "OnClick", EventArgs.Empty);
                Assert.True(tile.ipc.Flash);
                Assert.True(Harness.Pump(() => !tile.ipc.Flash));

                // Another point is selected first, so the double-click has a selection to change
                // back.
                LeftClick(form, Node(form, "禁闭室1摄像机"));
                bool clicked = false;
                tile.ipc.Click += delegate { clicked = true; };
                // The label's double-click raises Click on the tile's map point, and the tree
                // selection returns to that point.
                Harness.Call(tile.label, "OnDoubleClick", EventArgs.Empty);
                Assert.True(clicked);
                Assert.Equal("监舍楼大门", Harness.Tree(form).SelectedNode.Text);
            });
        }

        [Fact]
        public void WallPointsOfAGatewayWithoutATreeNodeAreSkippedAndTheOthersTurnVisible()
        {
            // With NM removed, that gateway gets no tree node and its points on the wall are
            // skipped. The other gateway's camera must still turn visible.
            string file = Harness.CopyConfig("ConfigNoName.xml", "<GateWay NM=\"监舍楼门禁网关\" ", "<GateWay ");
            Harness.WithMain(form =>
            {
                Assert.Equal(new[] { "禁闭室视频网关" }, Harness.Tree(form).Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                Assert.True(Harness.Pump(() => Node(form, "禁闭室1摄像机").ImageIndex == 2));
            }, Harness.Settings(configFile: file));
        }

        [Fact]
        public void PointGuidThatAppearsTwiceKeepsItsFirstNode()
        {
            // A third point takes the first point's GUID under a new name. Selecting it on the map
            // must still select the node that came first.
            string file = Harness.CopyConfig("ConfigTwice.xml", "<IP NM=\"食堂侧门\" GUID=\"6b1f4c2e-0d55-4a51-9a0e-3c1b2a000103\"",
                "<IP NM=\"大门副本\" GUID=\"6b1f4c2e-0d55-4a51-9a0e-3c1b2a000101\"");
            Harness.WithMain(form =>
            {
                Harness.Pump(() => Node(form, "监舍楼大门").ImageIndex == 2);
                Map("监舍楼大屏").SelectIP(Point(Node(form, "大门副本")));
                Assert.Equal("监舍楼大门", Harness.Tree(form).SelectedNode.Text);
            }, Harness.Settings(configFile: file));
        }
    }
}
