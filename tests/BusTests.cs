/*
 * Drives the PublicMessage bus with XML built by Node and checks what reaches the main form's
 * status bar, whose labels are read by reflection through Harness. A message is addressed by its
 * SendTo attribute, and NM picks which status field it sets. A bare root named like a receiver is
 * delivered too. The last test registers its own counting receiver to pin down delivery,
 * replacement and removal by name.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace DRADELIN.Integration.Tests
{
    /// <summary>
    /// The status bar as PublicMessage delivers to it, and the bus rules those jobs rest on.
    /// </summary>
    public class BusTests
    {
        /// <summary>
        /// Returns the document element; the node keeps its XmlDocument reachable, so the local
        /// document needs nothing more.
        /// </summary>
        private static XmlNode Node(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        /// <summary>
        /// Counts each Process call and always answers true, so a false from SendMessage can only
        /// mean no receiver was found.
        /// </summary>
        private class Receiver : CommonMessage
        {
            public int Count;
            public Receiver(string name) : base(name) { }
            public override bool Process(XmlNode xmlnode) { Count++; return true; }
        }

        [Fact]
        public void StatusBarShowsMessageUserAndCoordinates()
        {
            Harness.WithMain(form =>
            {
                Assert.True(PublicMessage.SendMessage(Node("<Message SendTo=\"ProcessStatusInfo\" NM=\"Message\"><T>门已打开</T></Message>")));
                Assert.Equal("门已打开", Harness.StatusMessage(form));
                Assert.True(PublicMessage.SendMessage(Node("<Message SendTo=\"ProcessStatusInfo\" NM=\"User\"><N>3378002</N><F>李警官</F></Message>")));
                // The user field is built as the prefix, the number from N, then the full name
                // from F in brackets.
                Assert.Equal("登录用户名： 3378002(李警官)", Harness.Field<Label>(form.statusInfo, "userNamePanel").Text);
                Assert.True(PublicMessage.SendMessage(Node("<Message SendTo=\"ProcessStatusInfo\" NM=\"Point\"><X>12</X><Y>34</Y></Message>")));
                Assert.Equal("X:12  Y:34", Harness.Field<Label>(form.statusInfo, "coordinatePanel").Text);
            });
        }

        [Fact]
        public void NonNumericCoordinateIsRefusedLoggedAndKeepsTheOldText()
        {
            Harness.WithMain(form =>
            {
                PublicMessage.SendMessage(Node("<Message SendTo=\"ProcessStatusInfo\" NM=\"Point\"><X>1</X><Y>2</Y></Message>"));
                // Length of the log before the bad message, or 0 when the file does not exist yet,
                // so the Substring below inspects only what this message added.
                long logged = File.Exists(ErrorsAccess.LogFile) ? new FileInfo(ErrorsAccess.LogFile).Length : 0;
                // The non-numeric X makes SendMessage return false, and the label keeps the
                // earlier X:1  Y:2.
                Assert.False(PublicMessage.SendMessage(Node("<Message SendTo=\"ProcessStatusInfo\" NM=\"Point\"><X>左</X><Y>2</Y></Message>")));
                Assert.Equal("X:1  Y:2", Harness.Field<Label>(form.statusInfo, "coordinatePanel").Text);
                Assert.Contains("FormatException", File.ReadAllText(ErrorsAccess.LogFile).Substring((int)logged));
            });
        }

        [Fact]
        public void UserFromTheSettingsIsShownAtStart()
        {
            Harness.WithMain(form =>
            {
                // Expects the UserName and UserFullName the harness loads, without any message
                // having been sent.
                Assert.Equal("登录用户名： 3378001(张警官)", Harness.Field<Label>(form.statusInfo, "userNamePanel").Text);
            });
        }

        [Fact]
        public void LeftClickInTheTreeShowsThePathThroughShowMsgInfo()
        {
            Harness.WithMain(form =>
            {
                TreeView tree = Harness.Tree(form);
                // Second child of the first root node; the click lands 2 pixels inside its bounds
                // so the hit test finds that node.
                TreeNode gateWay = tree.Nodes[0].Nodes[1];
                Harness.Call(tree, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, gateWay.Bounds.X + 2, gateWay.Bounds.Y + 2, 0));
                Assert.Equal(gateWay.FullPath, Harness.StatusMessage(form));
            });
        }

        [Fact]
        public void BusDeliversByNameReplacesOnReRegisterAndStopsAfterUnregister()
        {
            Harness.Run(() =>
            {
            Receiver first = new Receiver("BusTest"), second = new Receiver("BusTest");
            Assert.True(PublicMessage.RegisterObject(first));
            // No receiver is registered as Nobody, so the send is refused.
            Assert.False(PublicMessage.SendMessage(Node("<Message SendTo=\"Nobody\"/>")));
            Assert.True(PublicMessage.SendMessage(Node("<BusTest/>")));
            // Registering a second receiver under the same name still succeeds and replaces the
            // first, so each ends with exactly one delivery.
            Assert.True(PublicMessage.RegisterObject(second));
            Assert.True(PublicMessage.SendMessage(Node("<Message SendTo=\"BusTest\"/>")));
            Assert.Equal(1, first.Count);
            Assert.Equal(1, second.Count);
            PublicMessage.UnRegisterObject("BusTest");
            // After UnRegisterObject the name is unknown again: the send fails and the second
            // receiver's count stays at 1.
            Assert.False(PublicMessage.SendMessage(Node("<Message SendTo=\"BusTest\"/>")));
            Assert.Equal(1, second.Count);
            });
        }
    }
}
