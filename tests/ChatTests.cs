/*
 * Checks chat between this client and another one through Messenger and a test event server. Each
 * test starts a fresh server and a Peer on it, then runs MainForm with settings that carry the
 * server's port. Chat windows live in form.hashChartForms keyed by the remote address. Each
 * message travels as one XML line such as <Chat user from to>text</Chat>. Because replies and
 * window changes arrive later, the asserts that depend on them wait through Harness.Pump,
 * peer.Received or server.Printed rather than reading at once.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DRADELIN.Integration.Tests
{
    /// <summary>
    /// Chat between clients through Messenger and the event server stand-in, as the start joins them.
    /// </summary>
    public class ChatTests
    {
        /// <summary>Runs the test with the program connected to a fresh event server and a peer client on it.</summary>
        private static void WithServer(Action<MainForm, EventServer, Peer> test)
        {
            // The server is created first because its Port feeds both the peer and the settings;
            // the using blocks dispose the peer before the server.
            using (EventServer server = new EventServer())
            using (Peer peer = new Peer(server))
                Harness.WithMain(form => test(form, server, peer), Harness.Settings(port: server.Port));
        }

        /// <summary>Opens the chat window for 指挥中心 from the menu and waits for the officer's details.</summary>
        private static ChartForm OpenChat(MainForm form)
        {
            // The chat menu is the first top-level item, and its 指挥中心 entry opens the window keyed
            // 127.0.0.2.
            ToolStripMenuItem chat = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
            chat.DropDownItems.Cast<ToolStripItem>().First(item => item.Text == "指挥中心").PerformClick();
            ChartForm chartForm = (ChartForm)form.hashChartForms["127.0.0.2"];
            // Waits until the officer's name appears instead of reading the label straight away.
            Harness.Pump(() => Harness.Field<Label>(chartForm, "labelname").Text == "李警官");
            return chartForm;
        }

        private static RichTextBox Box(ChartForm chartForm, string name)
        {
            return Harness.Field<RichTextBox>(chartForm, name);
        }

        private static void Press(ChartForm chartForm, string text)
        {
            Box(chartForm, "richTextBoxSend").Text = text;
            // Invokes the private click handler by reflection with a null sender, as the button
            // would.
            Harness.Call(chartForm, "btnSendMessage_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void ChatWindowForAListedClientShowsTheOfficerFromDatabaseAndPhoto()
        {
            WithServer((form, server, peer) =>
            {
                ChartForm chartForm = OpenChat(form);
                Assert.True(chartForm.Visible);
                Assert.EndsWith(" 3378002 @ 127.0.0.2", chartForm.Text);
                Assert.Equal("李警官", Harness.Field<Label>(chartForm, "labelname").Text);
                Assert.Equal("3378002", Harness.Field<Label>(chartForm, "labelnumber").Text);
                Assert.Equal("指挥中心", Harness.Field<RichTextBox>(chartForm, "labeldpt").Text);
                Assert.Equal("值班长", Harness.Field<TextBox>(chartForm, "labeljob").Text);
                Assert.Equal("6602", Harness.Field<Label>(chartForm, "labelshort").Text);
                // A non-null image means the photo service found a picture for officer 3378002.
                Assert.NotNull(Harness.Field<PictureBox>(chartForm, "pictureBoxUser").Image);
            });
        }

        [Fact]
        public void SendWithTheButtonOrCtrlEnterReachesThePeerAndBadDraftsAreHeldBack()
        {
            WithServer((form, server, peer) =>
            {
                ChartForm chartForm = OpenChat(form);
                Press(chartForm, "你好");
                Assert.True(peer.Received(line => line == "<Chat user=\"3378001\" from=\"127.0.0.1\" to=\"127.0.0.2\">你好</Chat>"));
                Assert.Contains("张警官(", Box(chartForm, "richTextBoxReceive").Text);
                Assert.Contains("你好", Box(chartForm, "richTextBoxReceive").Text);
                Press(chartForm, "A & B");
                // The ampersand reaches the peer escaped as &amp;, so the line stays well-formed
                // XML.
                Assert.True(peer.Received(line => line.EndsWith(">A &amp; B</Chat>")));

                RichTextBox send = Box(chartForm, "richTextBoxSend");
                send.Text = "收到请回复";
                // Ctrl+Enter arrives as a KeyDown and then the '\n' KeyPress it produces; both go
                // through, and the test expects the draft to reach the peer.
                Harness.Call(chartForm, "richTextBoxSend_KeyDown", send, new KeyEventArgs(Keys.Control | Keys.Enter));
                Harness.Call(chartForm, "richTextBoxSend_KeyPress", send, new KeyPressEventArgs('\n'));
                Assert.True(peer.Received(line => line.EndsWith(">收到请回复</Chat>")));
                Assert.Contains("3378001(", Box(chartForm, "richTextBoxReceive").Text);

                int received = peer.Count;
                // A whitespace-only draft and a 601-character draft are both held back; only the
                // long one writes a warning into the receive box.
                Press(chartForm, "   ");
                Press(chartForm, new string('字', 601));
                Assert.Contains("短消息不要超过700字", Box(chartForm, "richTextBoxReceive").Text);
                // Setting text containing markup leaves only 开门 in the send box.
                send.Text = "开门<b>";
                Assert.Equal("开门", send.Text);
                // A predicate that never matches makes Printed wait the full 500 ms, giving any
                // stray line time to arrive before the peer count is compared.
                server.Printed(line => false, 500);
                Assert.Equal(received, peer.Count);
            });
        }

        [Fact]
        public void ShortMessageGoesToThePeersShortNumberWhenTicked()
        {
            WithServer((form, server, peer) =>
            {
                ChartForm chartForm = OpenChat(form);
                Harness.Field<CheckBox>(chartForm, "checkBoxShorMessage").Checked = true;
                Press(chartForm, "请到指挥中心");
                // With the box ticked, the message goes to the server addressed to 6602, the short
                // number shown for this officer, so the test checks the server's output rather
                // than the peer's.
                Assert.True(server.Printed(line => line == "<ShortMessage to=\"6602\">请到指挥中心</ShortMessage>"));
            });
        }

        [Fact]
        public void ChatFromAPeerOpensItsWindowClosingHidesItAndTheNextMessageShowsItAgainButExitClosesIt()
        {
            WithServer((form, server, peer) =>
            {
                peer.Send("<Chat user=\"3378002\" from=\"127.0.0.9\" to=\"127.0.0.5\">不是给你的</Chat>");
                peer.Send("<Chat user=\"3378002\" from=\"127.0.0.2\" to=\"127.0.0.1\">在吗</Chat>");
                Assert.True(Harness.Pump(() => form.hashChartForms["127.0.0.2"] != null));
                Assert.Null(form.hashChartForms["127.0.0.9"]);
                ChartForm chartForm = (ChartForm)form.hashChartForms["127.0.0.2"];
                Assert.True(chartForm.Visible);
                Assert.Contains("在吗", Box(chartForm, "richTextBoxReceive").Text);

                // Closing only hides the window: it stays in the table undisposed and shows itself
                // again on the next message.
                chartForm.Close();
                Assert.False(chartForm.Visible);
                Assert.False(chartForm.IsDisposed);
                peer.Send("<Chat user=\"3378002\" from=\"127.0.0.2\" to=\"127.0.0.1\">还在吗</Chat>");
                Assert.True(Harness.Pump(() => chartForm.Visible && Box(chartForm, "richTextBoxReceive").Text.Contains("还在吗")));

                // With ApplicationExitCall as the reason, the handler must leave Cancel false so
                // the window really closes.
                FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                Harness.Call(chartForm, "ChartForm_FormClosing", chartForm, exit);
                Assert.False(exit.Cancel);
            });
        }
    }
}
