/*
 * Drives ConfigPage's context-menu handlers against a fresh copy of the configuration in Config
 * run mode. It checks that each edit reaches the project tree, Program.Config's XML, the operation
 * log and, for deletions, the event server. Each test starts MainForm through Harness on its
 * single GUI thread. Menu puts the target node into ConfigPage's private treeNodeModify field and
 * then calls the handler by reflection, the way a right-click would. Dialogs are answered from
 * Harness.Answer's timer while the handler is still running, so the answer callbacks fill fields
 * and press buttons before the handler returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace DRADELIN.Integration.Tests
{
    /// <summary>
    /// Editing the project in Config run mode, through ConfigPage's menu handlers and their dialogs.
    /// </summary>
    public class ConfigModeTests
    {
        /// <summary>Runs a menu handler of ConfigPage on a node, as its context menu would, answering the dialogs it opens.</summary>
        private static void Menu(MainForm form, TreeNode node, string handler, Action<Form> answer)
        {
            // The node is set first, so the handler already finds it in place when it runs, just
            // as a right-click would leave it.
            typeof(ConfigPage).GetField("treeNodeModify", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form.configPage, node);
            // Answer polls every 200 ms for a newly visible form and passes it to answer. A null
            // sender with EventArgs.Empty matches a menu click handler's two parameters.
            Harness.Answer(() => Harness.Call(form.configPage, handler, null, EventArgs.Empty), answer);
        }

        private static void Type(Form dialog, string name)
        {
            // Setting Text directly raises no key events, so the dialog sees only the final name.
            Harness.Field<TextBox>(dialog, "textBoxName").Text = name;
        }

        /// <summary>Presses 确定 and closes the message box that it may show, returning that box's text (null when none).</summary>
        private static string Ok(Form dialog, string buttonField = "buttonOk")
        {
            // Stays null when the button opens no message box. Otherwise the nested Answer catches
            // the box and Dismiss records its text while closing it.
            string message = null;
            Harness.Answer(() => Harness.Field<Button>(dialog, buttonField).PerformClick(), box => message = Harness.Dismiss(box));
            return message;
        }

        private static void Confirm(Form box)
        {
            // Setting DialogResult on a modal form closes it with that result, so this accepts a
            // delete confirmation.
            box.DialogResult = DialogResult.OK;
        }

        private static MainForm StartConfig(string file, EventServer server = null)
        {
            // Without a server the settings get port 1; with one, they get the port that server
            // was started on.
            return Harness.Start(Harness.Settings("Config", server == null ? 1 : server.Port, file));
        }

        private static void WithConfig(Action<MainForm> test, EventServer server = null)
        {
            // Config.xml is copied to ConfigEdit.xml on every call, so each test starts from an
            // untouched copy and no earlier test's saves carry over.
            Harness.WithMain(test, Harness.Settings("Config", server == null ? 1 : server.Port, Harness.CopyConfig("ConfigEdit.xml")));
        }

        private static TreeNode Root(MainForm form)
        {
            // Nodes[0] is the project root. Gateways are its children, and points are theirs.
            return Harness.Tree(form).Nodes[0];
        }

        [Fact]
        public void ProjectNameChangesTreeXmlAndLogUnlessUnchangedOrCancelled()
        {
            WithConfig(form =>
            {
                // The operation log lives in the program folder, and it is read after the edit to
                // find the rename entry.
                string log = Program.InProgramFolder("OperationLog.txt");
                Menu(form, Root(form), "menuProject_Click", dialog => { Type(dialog, "新项目"); Ok(dialog); });
                Assert.Equal("新项目", Root(form).Text);
                Assert.Equal("新项目", Program.Config.SelectSingleNode("/Integration/Config/@NM").Value);
                Assert.Contains("将项目名称 [监狱安防集成平台] 改为 [新项目]", File.ReadAllText(log));

                // The log length is taken here to show that the next two edits write nothing. One
                // confirms the unchanged name, and the other types a new name but closes the
                // dialog without OK.
                long length = new FileInfo(log).Length;
                Menu(form, Root(form), "menuProject_Click", dialog => Ok(dialog));
                Menu(form, Root(form), "menuProject_Click", dialog => { Type(dialog, "不要"); dialog.Close(); });
                Assert.Equal("新项目", Root(form).Text);
                Assert.Equal(length, new FileInfo(log).Length);
            });
        }

        [Fact]
        public void NewGatewayIsCreatedThroughItsPageWhichKeepsWhenItsTypeIsPickedAgainAndRefusedWithoutPageOrName()
        {
            WithConfig(form =>
            {
                // The refusal texts are captured inside the callback and asserted only after Menu
                // returns.
                string noPage = null, noName = null;
                bool kept = false;
                Menu(form, Root(form), "menuNewGateWay_Click", dialog =>
                {
                    ComboBox subsystems = Harness.Field<ComboBox>(dialog, "comboBoxSubSystems");
                    // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
                    // the commit handler is called by hand.
                    subsystems.SelectedIndex = 2;
                    Harness.Call(dialog, "comboBoxSubSystems_SelectionChangeCommitted", subsystems, EventArgs.Empty);
                    // OK pressed before any gateway page exists is refused with a message box, and
                    // its text is kept.
                    noPage = Ok(dialog);
                    // Creating the gateway puts a GateWayConfig page into itfaceConfigPage with
                    // its name box already filled.
                    Harness.Field<Button>(dialog, "buttonCreateGateWay").PerformClick();
                    TextBox name = Harness.Field<TextBox>(Harness.Field<GateWayConfig>(dialog, "itfaceConfigPage"), "textBoxName");
                    Assert.Equal("报警网关", name.Text);
                    name.Text = "";
                    // An emptied name is refused and the dialog stays open, which the Visible
                    // check confirms.
                    noName = Ok(dialog);
                    Assert.True(dialog.Visible);
                    name.Text = "周界报警网关";
                    // The page is taken before the gateway type is committed again. kept is true
                    // only if the same page object is still there afterwards, so re-picking the
                    // type must not rebuild it.
                    GateWayConfig page = Harness.Field<GateWayConfig>(dialog, "itfaceConfigPage");
                    Harness.Call(dialog, "comboBoxGateWays_SelectionChangeCommitted", Harness.Field<ComboBox>(dialog, "comboBoxGateWays"), EventArgs.Empty);
                    kept = page == Harness.Field<GateWayConfig>(dialog, "itfaceConfigPage");
                    // If the page was replaced, the dialog closes without saving, and
                    // Assert.True(kept) reports the failure after the handler returns.
                    if (kept) Ok(dialog); else dialog.Close();
                });
                Assert.True(kept);
                Assert.Contains("尚未配置子系统网关数据", noPage);
                Assert.Contains("网关名称不能为空", noName);
                // The new gateway is appended as the root's last node. Image 6 and the XML path
                // with CN GeneralGateWay under the chosen subsystem confirm where it was stored.
                TreeNode node = Root(form).Nodes.Cast<TreeNode>().Last();
                Assert.Equal("周界报警网关", node.Text);
                Assert.Equal(6, node.ImageIndex);
                Assert.NotNull(Program.Config.SelectSingleNode("/Integration/Config/SubSystems/SubSystem[@NM='报警']/GateWay[@NM='周界报警网关' and @CN='GeneralGateWay']"));
            });
        }

        [Fact]
        public void EditGatewayLocksTheListsAndRenamesTheNode()
        {
            WithConfig(form =>
            {
                // The same node object is checked after the edit, so the rename must happen on
                // that node in place.
                TreeNode node = Root(form).Nodes[0];
                Menu(form, node, "menuModifyGateWay_Click", dialog =>
                {
                    // While editing, the subsystem list is disabled and the gateway list shows the
                    // existing type.
                    Assert.False(Harness.Field<ComboBox>(dialog, "comboBoxSubSystems").Enabled);
                    Assert.Equal("GeneralGateWay", Harness.Field<ComboBox>(dialog, "comboBoxGateWays").SelectedItem);
                    TextBox name = Harness.Field<TextBox>(Harness.Field<GateWayConfig>(dialog, "itfaceConfigPage"), "textBoxName");
                    Assert.Equal("监舍楼门禁网关", name.Text);
                    name.Text = "北区门禁网关";
                    Ok(dialog);
                });
                Assert.Equal("北区门禁网关", node.Text);
            });
        }

        [Fact]
        public void DeleteGatewayRemovesItFromTreeMapsAndXmlAndTellsTheServer()
        {
            // The using block kills the server process after the test. Its port goes into
            // WithConfig so the program connects to it.
            using (EventServer server = new EventServer())
                WithConfig(form =>
                {
                    TreeNode node = Root(form).Nodes[0];
                    Menu(form, node, "menuDeleteGateWay_Click", Confirm);
                    // The copied config holds two gateways, so one is left.
                    Assert.Single(Root(form).Nodes);
                    Assert.Null(Program.Config.SelectSingleNode("//GateWay[@NM='监舍楼门禁网关']"));
                    // Every map is searched for a point that sat under the deleted gateway, so the
                    // removal must reach the maps as well.
                    Assert.DoesNotContain(Program.Maps.GetMaps.Values.Cast<Map>(), map => map.IPs.Values.Cast<IPBase>().Any(ip => ip.IPName == "监舍楼大门"));
                    // Both GUIDs must appear in the same DeleteIPLinkage line, so the gateway's
                    // points are reported to the server together.
                    Assert.True(server.Printed(line => line.StartsWith("<DeleteIPLinkage>") && line.Contains("3c1b2a000101") && line.Contains("3c1b2a000103")));
                }, server);
        }

        [Fact]
        public void NewPointsFromAGatewayOrACopyOfAPointAndAnEmptyNameIsRefused()
        {
            WithConfig(form =>
            {
                // Nodes[1] is the video gateway, which starts with two camera points.
                TreeNode gateWay = Root(form).Nodes[1];
                string refused = null;
                Menu(form, gateWay, "menuNewIP_Click", dialog =>
                {
                    // OK on the empty name is refused first.
                    refused = Ok(dialog);
                    Type(dialog, "岗楼");
                    ((MultiIP)dialog).Count = 3;
                    Ok(dialog);
                });
                Assert.Contains("名称不能为空", refused);
                Assert.Equal(new[] { "岗楼_3", "岗楼_2", "岗楼_1", "禁闭室1摄像机", "禁闭室2摄像机" }, gateWay.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                // Two existing points plus three new ones give five IP elements.
                Assert.Equal(5, Program.Config.SelectNodes("//GateWay[@NM='禁闭室视频网关']/IPs/IP").Count);

                // Opening the menu on a point fills the dialog from that point. The copy goes
                // right after its source: index 4 after index 3 in the tree, and the next sibling
                // in the XML.
                Menu(form, gateWay.Nodes[3], "menuNewIP_Click", dialog =>
                {
                    Assert.Equal("禁闭室1摄像机", Harness.Field<TextBox>(dialog, "textBoxName").Text);
                    Type(dialog, "禁闭室3摄像机");
                    Ok(dialog);
                });
                Assert.Equal("禁闭室3摄像机", gateWay.Nodes[4].Text);
                Assert.Equal("禁闭室3摄像机", Program.Config.SelectSingleNode("//IP[@NM='禁闭室1摄像机']").NextSibling.Attributes["NM"].Value);
            });
        }

        [Fact]
        public void EditAndDeletePointChangeTreeAndXmlAndDeleteTellsTheServer()
        {
            using (EventServer server = new EventServer())
                WithConfig(form =>
                {
                    // The rename keeps the node at the same position, so index 2 is used again
                    // after it.
                    TreeNode gateWay = Root(form).Nodes[0];
                    Menu(form, gateWay.Nodes[2], "menuModifyIP_Click", dialog => { Type(dialog, "食堂后门"); Ok(dialog); });
                    Assert.Equal("食堂后门", gateWay.Nodes[2].Text);
                    Assert.NotNull(Program.Config.SelectSingleNode("//IP[@NM='食堂后门']"));

                    Menu(form, gateWay.Nodes[2], "menuDeleteIP_Click", Confirm);
                    // Three points before the delete leave two.
                    Assert.Equal(2, gateWay.Nodes.Count);
                    Assert.Null(Program.Config.SelectSingleNode("//IP[@NM='食堂后门']"));
                    // A single-point delete sends one DeleteIPLinkage line with one IPBase element
                    // carrying that point's guid.
                    Assert.True(server.Printed(line => line == "<DeleteIPLinkage><IPBase guid=\"6b1f4c2e-0d55-4a51-9a0e-3c1b2a000103\"></IPBase></DeleteIPLinkage>"));
                }, server);
        }

        [Fact]
        public void EditsSurviveARestartInConfigMode()
        {
            // Run is used instead of WithConfig because two MainForm instances are started in turn
            // on the same file.
            Harness.Run(() =>
            {
                // The copy is made once, so the second start reads what the first one saved.
                string file = Harness.CopyConfig("ConfigEdit.xml");
                MainForm form = StartConfig(file);
                Menu(form, Root(form).Nodes[1], "menuNewIP_Click", dialog => { Type(dialog, "岗楼"); Ok(dialog); });
                Harness.Close(form);

                form = StartConfig(file);
                try
                {
                    // Finding the point after the reload shows the edit was written to the file,
                    // not only kept in memory.
                    Assert.Contains(Root(form).Nodes[1].Nodes.Cast<TreeNode>(), node => node.Text == "岗楼");
                }
                finally { Harness.Close(form); }
            });
        }
    }
}
