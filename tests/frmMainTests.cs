/*
 * Drives frmMain with no window shown, through its public fields and through reflection, inside a
 * new game folder for each test. The constructor creates that folder with an MPMissions subfolder
 * and makes it the working directory. Start writes empty files into the folder, builds frmMain and
 * runs its load code, which lists the missions and programs it finds; the helpers then set fields,
 * raise button clicks and read private state. The tests check the ELBETEC.cfg written into the
 * folder, the settings a second Start reads back, the details list, and the server process that
 * btnStart starts and stops.
 */
namespace ELBETEC.Tests {
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    // One class, so the tests never run at once: each sets the process's working directory to
    // its own game folder before it builds frmMain, as the program is started from the game's.
    public class frmMainTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path gives each test instance an empty game folder of its
        /// own.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public frmMainTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "MPMissions"));
            // frmMain finds missions and programs and writes its files relative to the working
            // directory, so it must point here before Start.
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // Moving the working directory out first keeps the recursive delete from being blocked
            // by the folder being the process's current directory.
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(folder, true);
        }

        // Files of the game folder, then frmMain built and loaded.
        private frmMain Start(params string[] files)
        {
            // The files stay empty because frmMain uses only their names; for example,
            // MPMissions/co_a.Sara.pbo appears as the mission co_a.Sara.
            foreach (string file in files)
                File.WriteAllText(Path.Combine(folder, file), "");
            frmMain f = new frmMain();
            // Calling OnLoad raises Load directly, so frmMain's startup code runs without the form
            // being shown.
            Invoke(f, "OnLoad", EventArgs.Empty);
            return f;
        }

        private static T Get<T>(object o, string field)
        {
            // Finds fields by name, private ones included; with a misspelt name GetField returns
            // null and the call throws.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static object Invoke(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        private static void Click(frmMain f, string button)
        {
            // Button.OnClick is protected, so reflection calls it to raise Click as a user's click
            // would.
            Invoke(Get<Button>(f, button), "OnClick", EventArgs.Empty);
        }

        private static void Type(frmMain f, string textBox, string text)
        {
            Get<TextBox>(f, textBox).Text = text;
        }

        private static void Tick(frmMain f, params string[] checkBoxes)
        {
            foreach (string checkBox in checkBoxes)
                Get<CheckBox>(f, checkBox).Checked = true;
        }

        private static void Choose(frmMain f, params string[] missions)
        {
            CheckedListBox maps = Get<CheckedListBox>(f, "clbMaps");
            // IndexOf gives -1 for a name that is not listed, and SetItemChecked then throws, so
            // only missions created by Start can be chosen.
            foreach (string mission in missions)
                maps.SetItemChecked(maps.Items.IndexOf(mission), true);
        }

        private string Config()
        {
            return File.ReadAllText(Path.Combine(folder, "ELBETEC.cfg"));
        }

        /// <summary>
        /// Lines are joined with Environment.NewLine, so an expected block matches only if the
        /// config separates its lines the same way.
        /// </summary>
        private static string Lines(params string[] lines)
        {
            return string.Join(Environment.NewLine, lines);
        }

        [Fact]
        public void InitListsMissionsWithoutPboAndExesByFileName()
        {
            frmMain f = Start(@"MPMissions/co_a.Sara.pbo", @"MPMissions/dm_b.Intro.pbo", "srv.exe");

            // The order of clbMaps is not part of the check, so the names are sorted; the .pbo
            // extension is dropped and cbExe holds just the program's file name.
            Assert.Equal(new[] { "co_a.Sara", "dm_b.Intro" }, Get<CheckedListBox>(f, "clbMaps").Items.Cast<string>().OrderBy(m => m));
            Assert.Equal(new[] { "srv.exe" }, f.cbExe.Items.Cast<string>());
        }

        [Fact]
        public void ClosingTheWindowWritesConfigAndSettingsThatTheNextStartShows()
        {
            frmMain f = Start(@"MPMissions/co_a.Sara.pbo", "srv.exe");
            // Loading alone already leaves elbetec.dat in the folder, before any setting is
            // changed.
            Assert.True(File.Exists(Path.Combine(folder, "elbetec.dat")));
            f.txtServerName.Text = "Host";
            f.txtSessionPwd.Text = "join";
            f.txtAdminPwd.Text = "boss";
            Type(f, "txtMOTD", "hello");
            Click(f, "btnAddMOTD");
            Type(f, "txtFiles", "addon.pbo");
            Click(f, "btnAddFiles");
            Tick(f, "cbKickDup", "cbReport", "cbEqualMod", "cbDPlay", "cbBeta");
            Type(f, "txtVMP", "3");
            Type(f, "txtThreshold", "0.5");
            Type(f, "txtMOTDInterval", "7");
            Type(f, "txtPort", "2400");
            f.cbDifficulty.SelectedIndex = 1;
            f.cbExe.SelectedItem = "srv.exe";

            // The message goes straight to WndProc, so frmMain's own message handling runs on a
            // form that was never shown; the assertions below rely on it having written
            // ELBETEC.cfg and the settings.
            object[] close = { Message.Create(IntPtr.Zero, 0x112, (IntPtr)0xF060, IntPtr.Zero) };
            Invoke(f, "WndProc", close);

            Assert.Contains("HostName=\"Host\";", Config());
            // A second frmMain in the same folder must read back every value the first one saved.
            frmMain g = Start();
            Assert.Equal(new[] { "Host", "join", "boss" }, new[] { g.txtServerName.Text, g.txtSessionPwd.Text, g.txtAdminPwd.Text });
            Assert.Equal(new ArrayList { "hello" }, Get<ArrayList>(g, "motd"));
            Assert.Equal(new ArrayList { "addon.pbo" }, Get<ArrayList>(g, "filesChecked"));
            Assert.All(new[] { "cbKickDup", "cbReport", "cbEqualMod", "cbDPlay", "cbBeta" }, c => Assert.True(Get<CheckBox>(g, c).Checked, c));
            Assert.Equal(new[] { "3", "0.5", "7", "2400" }, new[] { "txtVMP", "txtThreshold", "txtMOTDInterval", "txtPort" }.Select(t => Get<TextBox>(g, t).Text));
            Assert.Equal(1, g.cbDifficulty.SelectedIndex);
            Assert.Equal("srv.exe", g.cbExe.SelectedItem);
        }

        [Fact]
        public void ConfigNumbersCheckedMissionsAndWritesOptionalLinesOnlyWhenSet()
        {
            // Three missions are listed and only two are chosen, so the config shows that unchosen
            // ones are left out.
            frmMain f = Start(@"MPMissions/co_a.Sara.pbo", @"MPMissions/dm_b.Intro.pbo", @"MPMissions/co_c.Sara.pbo", "srv.exe");
            Choose(f, "co_a.Sara", "co_c.Sara");
            f.cbDifficulty.SelectedIndex = 1;
            f.cbExe.SelectedItem = "srv.exe";
            f.txtServerName.Text = "Host";
            f.txtSessionPwd.Text = "join";
            f.txtAdminPwd.Text = "boss";
            foreach (string m in new[] { "m1", "m2" })
            {
                Type(f, "txtMOTD", m);
                Click(f, "btnAddMOTD");
                Type(f, "txtFiles", m + ".pbo");
                Click(f, "btnAddFiles");
            }
            Tick(f, "cbKickDup", "cbEqualMod");
            Type(f, "txtVMP", "4");
            Type(f, "txtThreshold", "0.5");
            Type(f, "txtMOTDInterval", "6");

            // getVars runs before createConfig here and again after the fields are blanked.
            Invoke(f, "getVars");
            f.createConfig();

            string cfg = Config();
            Assert.Contains(Lines("HostName=\"Host\";", "Password=\"join\";", "PasswordAdmin=\"boss\";"), cfg);
            // Two chosen missions stop the numbering at Mission02; a Mission03 would mean
            // dm_b.Intro had been counted.
            Assert.Contains("class Mission02", cfg);
            Assert.DoesNotContain("class Mission03", cfg);
            Assert.DoesNotContain("dm_b.Intro", cfg);
            foreach (string mission in new[] { "co_a.Sara", "co_c.Sara" })
                Assert.Contains(Lines("   template = " + mission + ";", "   cadetmode = 1;"), cfg);
            // Only the last entry has no trailing comma: m1 has one and m2 does not; message lines
            // are indented five spaces, file lines four.
            Assert.Contains(Lines("motd[]=", "{", "     \"m1\",", "     \"m2\"", "};"), cfg);
            Assert.Contains(Lines("checkfiles[]=", "{", "    \"m1.pbo\",", "    \"m2.pbo\"", "};"), cfg);
            foreach (string line in new[] { "kickduplicate = 1;", "reportingIP=", "equalModRequired=1;", "voteMissionPlayers =4;", "voteThreshold =0.5;", "motdInterval=6;" })
                Assert.Contains(line, cfg);

            // A decimal comma locale still writes the threshold with a decimal point.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE the comma is the decimal separator, so "0,5" is how a user there types
            // one half.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Type(f, "txtThreshold", "0,5");
            // The finally block restores the culture even if the write throws.
            try { f.createConfig(); } finally { Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Contains("voteThreshold =0.5;", Config());

            // Blank fields: the default host name, no admin password, and none of the optional lines.
            f.txtServerName.Text = f.txtAdminPwd.Text = "";
            Get<CheckBox>(f, "cbKickDup").Checked = Get<CheckBox>(f, "cbEqualMod").Checked = false;
            // Ticking cbReport is what removes the reportingIP line; in the first run it was left
            // unticked and the line was written.
            Tick(f, "cbReport");
            Type(f, "txtVMP", "");
            Type(f, "txtThreshold", "");
            Type(f, "txtMOTDInterval", "");

            Invoke(f, "getVars");
            f.createConfig();

            cfg = Config();
            // A blank host name falls back to a fixed default, while a blank admin password is
            // written as an empty string.
            Assert.Contains(Lines("HostName=\"Selrira ArmA Server\";", "Password=\"join\";", "PasswordAdmin=\"\";"), cfg);
            foreach (string line in new[] { "kickduplicate", "reportingIP", "equalModRequired", "voteMissionPlayers", "voteThreshold", "motdInterval" })
                Assert.DoesNotContain(line, cfg);
        }

        [Fact]
        public void ClearEmptiesMessagesAndCheckedFilesOfTheConfig()
        {
            frmMain f = Start(@"MPMissions/co_a.Sara.pbo");
            Type(f, "txtMOTD", "m1");
            Click(f, "btnAddMOTD");
            Type(f, "txtFiles", "f1.pbo");
            Click(f, "btnAddFiles");

            Click(f, "btnClearMOTD");
            Click(f, "btnClearChecked");
            // No getVars call is made, so the two clear buttons alone must change what
            // createConfig writes; both blocks stay, with nothing between the braces.
            f.createConfig();

            Assert.Contains(Lines("motd[]=", "{", "};"), Config());
            Assert.Contains(Lines("checkfiles[]=", "{", "};"), Config());
        }

        [Fact]
        public void DetailsDisplaysEachEntryInOrder()
        {
            details d = new details();

            d.display(new ArrayList { "one", "two" });

            // The entries keep the list's order, one item each.
            Assert.Equal(new[] { "one", "two" }, Get<ListBox>(d, "lbDetails").Items.Cast<string>());
        }

        /// <summary>
        /// Without cbBeta the top-level program runs with -nosplash -server; with cbBeta the same
        /// name is taken from the beta subfolder and gets -mod=beta instead.
        /// </summary>
        [Theory]
        [InlineData(false, "srv.exe", " -nosplash -server -config=ELBETEC.cfg -port=2345 ")]
        [InlineData(true, "beta/srv.exe", "-config=ELBETEC.cfg -mod=beta -port=2345 ")]
        public void RunServerStartsTheChosenProgramAndStopServerEndsIt(bool beta, string program, string args)
        {
            // The stand-in for the game's dedicated server, built beside this test.
            string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DedicatedServer.exe");
            // A copy of the server program sits in both places, so either case has something real
            // to start.
            Directory.CreateDirectory(Path.Combine(folder, "beta"));
            File.Copy(server, Path.Combine(folder, "beta", "srv.exe"));
            File.Copy(server, Path.Combine(folder, "srv.exe"));
            frmMain f = Start(@"MPMissions/co_a.Sara.pbo");
            Choose(f, "co_a.Sara");
            f.cbDifficulty.SelectedIndex = 0;
            f.cbExe.SelectedItem = "srv.exe";
            Type(f, "txtPort", "2345");
            Get<CheckBox>(f, "cbBeta").Checked = beta;

            Click(f, "btnStart");
            // btnStart starts the server on the thread kept in the server field, and joining that
            // thread comes before reading serverProc.
            Get<Thread>(f, "server").Join();

            Process proc = Get<Process>(f, "serverProc");
            // Both paths are made full, with '\' changed to '/', so the check holds whether
            // frmMain builds the path with a backslash or relative to the working directory.
            Assert.Equal(Path.GetFullPath(Path.Combine(folder, program)), Path.GetFullPath(proc.StartInfo.FileName.Replace('\\', '/')));
            Assert.Equal(args, proc.StartInfo.Arguments);
            // Waiting a second shows the process keeps running instead of exiting at once, for
            // example because it could not read the config.
            Thread.Sleep(1000);
            Assert.False(proc.HasExited);
            Assert.Equal("Stop Server", Get<Button>(f, "btnStart").Text);

            // A second click on the same button, now labelled Stop Server, must end the process
            // within the ten-second wait.
            Click(f, "btnStart");

            Assert.True(proc.WaitForExit(10000));
            Assert.Equal("Run Server", Get<Button>(f, "btnStart").Text);
        }
    }
}
