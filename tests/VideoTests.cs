/*
 * Exercises the chat window's video intercom against an EventServer and a Peer connected to it,
 * with the chat opened through the main window for a fixed address and number. The video button
 * handler is called directly by name. Results are read from the static call state on ChartForm,
 * the button text, the operation log file and the lines the peer received. Because the call state
 * is static, WithCall runs ChartForm.DisConnect in a finally block, so it is reset even when the
 * test body throws.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.OwnerDrawControls;
using Xunit;

namespace DRADELIN.Integration.Tests
{
    /// <summary>
    /// The video intercom of the chat window, through its handlers and the USB multimedia stand-in.
    /// </summary>
    public class VideoTests
    {
        private static void WithCall(Action<ChartForm, Peer> test)
        {
            // The using blocks enclose WithMain, so the server and peer outlive the main window
            // and are disposed after it closes.
            using (EventServer server = new EventServer())
            using (Peer peer = new Peer(server))
                Harness.WithMain(form =>
                {
                    ChartForm chartForm = form.ShowChartForm("127.0.0.2", "3378002");
                    try { test(chartForm, peer); }
                    finally { ChartForm.DisConnect(); }
                }, Harness.Settings(port: server.Port));
        }

        private static void Video(ChartForm chartForm)
        {
            Harness.Call(chartForm, "btnVideo_Click", null, EventArgs.Empty);
        }

        /// <summary>Waits out the one second that the video button is held after each click.</summary>
        private static void Release(ChartForm chartForm)
        {
            // Pump waits for the button's cursor to return to Default, and the assertion fails if
            // it never does.
            Assert.True(Harness.Pump(() => Harness.Field<OwnerDrawButton>(chartForm, "btnVideo").Cursor == Cursors.Default));
        }

        private static string Log()
        {
            string file = Program.InProgramFolder("OperationLog.txt");
            // A missing log reads as empty, so a length taken before an action is still a valid
            // offset to search from.
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        [Fact]
        public void OpeningTheCallTicksSoundNotifiesThePeerBySmsTooKeepsTheDraftLogsShowsItAndHoldsTheButton()
        {
            WithCall((chartForm, peer) =>
            {
                // Only text appended after this length is searched, so earlier entries in the same
                // log cannot satisfy the assertion.
                int logged = Log().Length;
                // Waits for the short number label to show 6602, the number the SMS line is
                // expected to go to.
                Harness.Pump(() => Harness.Field<Label>(chartForm, "labelshort").Text == "6602");
                Harness.Field<CheckBox>(chartForm, "checkBoxShorMessage").Checked = true;
                Harness.Field<RichTextBox>(chartForm, "richTextBoxSend").Text = "草稿";
                // The second click falls inside the hold after the first, so the call is expected
                // to stay open.
                Video(chartForm);
                Video(chartForm);
                Assert.True(ChartForm.vidioing);
                // The draft in the send box is kept, so the call notice does not use or clear it.
                Assert.Equal("草稿", Harness.Field<RichTextBox>(chartForm, "richTextBoxSend").Text);
                Assert.True(peer.Received(line => line == "<ShortMessage to=\"6602\">张警官要与您进行视频对讲！</ShortMessage>"));
                Assert.Equal("关闭视频对讲", Harness.Field<OwnerDrawButton>(chartForm, "btnVideo").Text);
                Assert.True(Harness.Field<CheckBox>(chartForm, "checkBoxAudio").Checked);
                Assert.True(peer.Received(line => line.EndsWith(">张警官要与您进行视频对讲！</Chat>")));
                Assert.Contains("开始了与3378002的可视对讲", Log().Substring(logged));
                Assert.True(ChartForm.publcAV.started);
                Assert.Equal("127.0.0.2", ChartForm.publcAV.RemoteIP);
                Assert.NotNull(Harness.Field<XLGroupBox>(chartForm, "panelVideoMe").BackgroundImage);
            });
        }

        [Fact]
        public void SoundBoxMutesDuringTheCallOnly()
        {
            WithCall((chartForm, peer) =>
            {
                CheckBox audio = Harness.Field<CheckBox>(chartForm, "checkBoxAudio");
                // With no call open, toggling the box leaves mute false.
                audio.Checked = !audio.Checked;
                Assert.False(ChartForm.publcAV.mute);

                Video(chartForm);
                // During the call, unchecking the box mutes and checking it unmutes.
                audio.Checked = false;
                Assert.True(ChartForm.publcAV.mute);
                audio.Checked = true;
                Assert.False(ChartForm.publcAV.mute);
            });
        }

        [Fact]
        public void ClosingTheCallNotifiesLogsAndClearsThePanelsEvenAfterAnotherChatWindowOpened()
        {
            WithCall((chartForm, peer) =>
            {
                Video(chartForm);
                ((MainForm)PublicMessage.publicControl).ShowChartForm("127.0.0.1", "3378001");
                int logged = Log().Length;
                // Release waits out the hold so this click closes the call.
                Release(chartForm);
                Video(chartForm);
                Assert.Equal("打开视频对讲", Harness.Field<OwnerDrawButton>(chartForm, "btnVideo").Text);
                Assert.False(ChartForm.vidioing);
                Assert.True(peer.Received(line => line.EndsWith(">张警官停止了与您进行视频对讲！</Chat>")));
                Assert.Contains("停止了与3378002的可视对讲", Log().Substring(logged));
                Assert.Null(Harness.Field<XLGroupBox>(chartForm, "panelVideoMe").BackgroundImage);
            });
        }

        [Fact]
        public void ClosingTheWindowDuringACallEndsItAndHidesTheWindowAndDisposingItEndsTheCallToo()
        {
            WithCall((chartForm, peer) =>
            {
                Video(chartForm);
                // Closing hides the window instead of disposing it, so the same instance is used
                // again below.
                chartForm.Close();
                Assert.False(chartForm.Visible);
                Assert.False(ChartForm.vidioing);
                Assert.Equal("打开视频对讲", Harness.Field<OwnerDrawButton>(chartForm, "btnVideo").Text);
                Assert.True(peer.Received(line => line.EndsWith(">张警官停止了与您进行视频对讲！</Chat>")));

                Release(chartForm);
                // A new call is opened on the hidden window, and Dispose alone is then expected to
                // end it.
                Video(chartForm);
                chartForm.Dispose();
                Assert.False(ChartForm.vidioing);
            });
        }
    }
}
