/*
 * Opens the confinement-record viewer from the main menu and checks its tree, ledger and video
 * lists, and the record boxes that a ledger entry fills. It also checks DVR playback through the
 * play, pause, switch, stop and close paths. WithRecord clicks the third top-level menu item and
 * expects exactly one visible JinBiRecodDetailForm. The config file can be swapped for a copy with
 * the DVR type or the room replaced. Playback is observed through the form's private playBackID,
 * which is -1 after stop or with nothing opened, and through DvrPlayback.Plays, keyed by that id.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace DRADELIN.Integration.Tests
{
    /// <summary>
    /// The confinement-record viewer as the menu opens it, with the DVR stand-ins behind its playback.
    /// </summary>
    public class JinBiTests
    {
        private static void WithRecord(Action<JinBiRecodDetailForm> test, string configFile = "Config.xml")
        {
            Harness.WithMain(form =>
            {
                // Single fails if the menu item opened no viewer or more than one.
                form.MainMenuStrip.Items[2].PerformClick();
                JinBiRecodDetailForm record = Application.OpenForms.OfType<JinBiRecodDetailForm>().Single();
                Assert.True(record.Visible);
                test(record);
            }, Harness.Settings(configFile: configFile));
        }

        private static void PlayEntry(JinBiRecodDetailForm record, int index)
        {
            ListView videos = Harness.Field<ListViewEx>(record, "lvVideoList");
            // Every other item is deselected, so only the chosen entry is selected when the
            // handler runs.
            foreach (ListViewItem item in videos.Items)
                item.Selected = item.Index == index;
            // The MouseEventArgs carries the left button with a click count of 2, as a
            // double-click would.
            Harness.Call(record, "lvVideoList_MouseDoubleClick", videos, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        }

        private static int Playing(JinBiRecodDetailForm record)
        {
            return Harness.Field<int>(record, "playBackID");
        }

        [Fact]
        public void OpensFromTheMenuWithItsRecordAndTheRoomCamerasRecordings()
        {
            WithRecord(record =>
            {
                Assert.Equal("张三(101禁闭室)", Harness.Field<TreeView>(record, "tvCrmList").Nodes[0].Text);
                Assert.Equal(new[] { "自残", "喧闹", "呼叫" }, Harness.Field<ListViewEx>(record, "lvJinBiRecordList").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                Assert.Equal(new[] { "(一号录像机)2026-12-01 10:00:00", "(一号录像机)2026-12-02 14:30:00" },
                    Harness.Field<ListViewEx>(record, "lvVideoList").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            });
        }

        [Fact]
        public void PickingALedgerEntryFillsTheRecordBoxes()
        {
            WithRecord(record =>
            {
                Harness.Field<ListViewEx>(record, "lvJinBiRecordList").Items[1].Selected = true;
                Assert.Equal("该犯今天有情绪良好，大声哼唱流行歌曲。", Harness.Field<TextBoxX>(record, "txtTJiLu").Text);
                Assert.Equal("该犯情绪良好", Harness.Field<TextBoxX>(record, "txtTBiaoXianZJ").Text);
                Assert.Equal("2010-4-4", Harness.Field<TextBoxX>(record, "txtRecordTime").Text);
                Assert.Equal("3378035", Harness.Field<TextBoxX>(record, "txtPoliceNumber").Text);
            });
        }

        [Theory]
        [InlineData("hknethc")]
        [InlineData("dhnethc")]
        public void DoubleClickPlaysSixMinutesAroundTheEntryPauseAndStopWorkAndANewEntryOrClosingStopsTheOld(string dvrType)
        {
            // The copy replaces the DVR type and is named after it, so one test body covers both
            // DVR kinds.
            string file = Harness.CopyConfig("Config" + dvrType + ".xml", "Type=\"hknethc\"", "Type=\"" + dvrType + "\"");
            WithRecord(record =>
            {
                PlayEntry(record, 0);
                int first = Playing(record);
                Assert.True(first > 0);
                // The window is three minutes either side of the entry: an entry at 10:00:00 shows
                // 09:57:00 - 10:03:00 on channel 1.
                Assert.Equal("通道1  2026-12-01 09:57:00 - 10:03:00", Harness.Field<Panel>(record, "pnlTVideo").Text);

                Harness.Field<ButtonX>(record, "buttonPause").PerformClick();
                // After pause, the playback's value in Plays is true.
                Assert.True(DvrPlayback.Plays[first]);

                PlayEntry(record, 1);
                // Starting a second entry removes the first playback from Plays.
                Assert.False(DvrPlayback.Plays.ContainsKey(first));
                Assert.Equal("通道1  2026-12-02 14:27:00 - 14:33:00", Harness.Field<Panel>(record, "pnlTVideo").Text);

                int second = Playing(record);
                Harness.Field<ButtonX>(record, "buttonStop").PerformClick();
                // Stop resets playBackID to -1, removes the playback and clears the video panel's
                // image.
                Assert.Equal(-1, Playing(record));
                Assert.False(DvrPlayback.Plays.ContainsKey(second));
                Assert.Null(Harness.Field<Panel>(record, "pnlTVideo").BackgroundImage);

                PlayEntry(record, 0);
                int third = Playing(record);
                // Closing the form while a playback is open also removes it from Plays.
                record.Close();
                Assert.False(DvrPlayback.Plays.ContainsKey(third));
            }, file);
        }

        [Fact]
        public void StopAndPauseDoNothingWhileNoPlaybackIsOpen()
        {
            // The room is replaced in the copy, and stop and pause are then pressed with no
            // playback open.
            string file = Harness.CopyConfig("ConfigNoCamera.xml", "Room=\"101\"", "Room=\"109\"");
            WithRecord(record =>
            {
                // The error log length is taken first, or 0 when the file does not exist yet, so
                // any new entry would show as growth.
                long logged = File.Exists(ErrorsAccess.LogFile) ? new FileInfo(ErrorsAccess.LogFile).Length : 0;
                Harness.Field<ButtonX>(record, "buttonStop").PerformClick();
                Harness.Field<ButtonX>(record, "buttonPause").PerformClick();
                Assert.Equal(-1, Playing(record));
                Assert.Equal(logged, File.Exists(ErrorsAccess.LogFile) ? new FileInfo(ErrorsAccess.LogFile).Length : 0);
            }, file);
        }

        [Fact]
        public void GetPrisonerInfoReturnsTheRowOfAKnownInmateAndNullForAnUnknownOne()
        {
            WithRecord(record =>
            {
                // A known inmate code returns its row, and an unknown one returns null rather than
                // throwing.
                System.Data.DataRow row = record.GetPrisonerInfo("C1001");
                Assert.Equal("王某", row["Crm_Name"]);
                Assert.Equal("禁闭室1", row["Room_Code"]);
                Assert.Equal("1-2", row["PuWei_Code"]);
                Assert.Null(record.GetPrisonerInfo("C9999"));
            });
        }
    }
}
