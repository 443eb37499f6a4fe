/*
 * Collects settings for a dedicated game server in a form, writes them to a server config file and
 * starts the chosen executable as a separate process. On load, init fills the map list from .pbo
 * files in MPMissions and the executable list from .exe files in the working directory. loadSetup
 * then restores the last settings from a binary-serialized configObj in elbetec.dat. The start
 * button toggles between start and stop by the parity of a click counter: a start runs getVars to
 * validate input, createConfig to write ELBETEC.cfg, then a worker thread that launches the
 * process. On one matching window message, WndProc rewrites both ELBETEC.cfg and elbetec.dat and
 * exits the application.
 */
namespace ELBETEC {
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Threading;
    using System.Windows.Forms;


    public partial class frmMain : Form
    {
        /// <summary>
        /// Click counter whose parity is the button state: odd after a click means start, even
        /// means stop. startServerError adds one more to undo a failed start, so 1 becomes 2, and
        /// the next click gives 3 and starts again.
        /// </summary>
        private int modStartStop = 0;

        /// <summary>
        /// Set by getVars and getPort when input fails. btnStart_Click launches the server only
        /// while it is false.
        /// </summary>
        private bool valerror;
        private string[] settings = new string[2];
        /// <summary>
        /// Entries for checkfiles[] in the config. On a successful load this list is replaced by
        /// the one stored in elbetec.dat, and saveSetup writes it back.
        /// </summary>
        private ArrayList filesChecked = new ArrayList();
        /// <summary>
        /// Copied from the check boxes by getVars; runDedicatedServer reads dplay to decide whether
        /// to append -dplay.
        /// </summary>
        private bool dplay, beta;
        /// <summary>
        /// Worker thread that launches the server process; the stop branch of btnStart_Click aborts
        /// it.
        /// </summary>
        private Thread server;
        /// <summary>
        /// Lines for motd[] in the config, loaded from and saved to elbetec.dat like filesChecked.
        /// </summary>
        private ArrayList motd = new ArrayList();
        /// <summary>
        /// vmp, thresh and motdi are parsed only inside createConfig, so saveSetup stores current
        /// values only when createConfig has run before it, as it does in WndProc.
        /// </summary>
        private int vmp;
        private double thresh;
        private int motdi;
        /// <summary>
        /// Base folder for the mission and executable lists, always ending in a backslash.
        /// runDedicatedServer resets it to the beta subfolder or the working directory before each
        /// launch.
        /// </summary>
        private string currentdir = Environment.CurrentDirectory + @"\";
        private string hostname = "";
        private string adminpassword = "";
        private string sessionpassword = "";
        private string difficulty = "";
        private string exe = "";
        /// <summary>
        /// Starts at the same value as txtPort's initial text and is overwritten by getPort.
        /// </summary>
        private int port = 2302;

        /// <summary>
        /// A single Process object is reused for every start; the stop branch closes its main
        /// window.
        /// </summary>
        private Process serverProc = new Process();
        private BinaryFormatter formatter = new BinaryFormatter();

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // init must run first so that the saved executable name can match an item already in
            // cbExe.
            init();
            loadSetup();
        }

        public void init()
        {
            // The MPMissions folder must exist under currentdir; GetFiles throws
            // DirectoryNotFoundException otherwise, and nothing here catches it.
            DirectoryInfo missionDir = new DirectoryInfo(currentdir + "MPMissions");
            FileInfo[] missions = missionDir.GetFiles("*.pbo");
            for (int i = 0; i < missions.Length; i++)
                clbMaps.Items.Add(Path.GetFileNameWithoutExtension(missions[i].Name));

            DirectoryInfo gameDir = new DirectoryInfo(currentdir);
            FileInfo[] exes = gameDir.GetFiles("*.exe");
            // Only file names are listed; runDedicatedServer prepends currentdir to build the full
            // path.
            for (int i = 0; i < exes.Length; i++)
                cbExe.Items.Add(exes[i].Name);
        }

        public void loadSetup()
        {
            FileInfo fileInfo = new FileInfo(currentdir + "elbetec.dat");
            if (fileInfo.Exists)
            {
                try
                {
                    configObj setup;
                    // The field order here must match the configObj constructor used in saveSetup.
                    // A file that cannot be read as configObj shows a warning and leaves the
                    // defaults in place; the stream is closed either way.
                    using (Stream myFileStream = fileInfo.Open(FileMode.Open, FileAccess.Read))
                        setup = (configObj)formatter.Deserialize(myFileStream);

                    hostname = setup.hostname;
                    sessionpassword = setup.sessionpassword;
                    adminpassword = setup.adminpassword;
                    txtServerName.Text = hostname;
                    txtSessionPwd.Text = sessionpassword;
                    txtAdminPwd.Text = adminpassword;

                    // The list objects are replaced by the deserialized ones, so later Add and
                    // Clear calls act on the loaded lists.
                    motd = setup.motd;
                    filesChecked = setup.filesChecked;
                    cbKickDup.Checked = setup.cbKickDup;
                    cbReport.Checked = setup.cbReport;
                    cbEqualMod.Checked = setup.cbEqualMod;
                    txtVMP.Text = setup.vmp.ToString();
                    txtThreshold.Text = setup.thresh.ToString();
                    txtMOTDInterval.Text = setup.motdi.ToString();
                    // The selection is made only if the stored name is among the executables
                    // listed by init; otherwise nothing is selected and getVars reports a missing
                    // EXE.
                    cbExe.SelectedItem = setup.exename;
                    // Index 0 is Veteran and 1 is Cadet, as ordered in the designer's Items.
                    cbDifficulty.SelectedIndex = setup.difficulty;
                    cbDPlay.Checked = setup.dplay;
                    txtPort.Text = setup.port.ToString();
                    cbBeta.Checked = setup.beta;

                }
                catch (Exception e)
                {
                    MessageBox.Show("Error reading setting dat file: " + e.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // When no elbetec.dat exists, a zero-length one is created; it holds no configObj
                // until saveSetup writes one.
                FileStream myFileStream = new FileStream(currentdir + "elbetec.dat", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter w = new StreamWriter(myFileStream);
                w.BaseStream.Seek(0, SeekOrigin.End);
                w.Flush();
                w.Close();
                myFileStream.Close();

            }
        }


        public void saveSetup()
        {
            FileInfo fileInfo = new FileInfo(Environment.CurrentDirectory + "\\elbetec.dat");
            if (!fileInfo.Exists)
            {
                FileStream myFileStream = new FileStream(Environment.CurrentDirectory + "\\elbetec.dat", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter w = new StreamWriter(myFileStream);
                w.BaseStream.Seek(0, SeekOrigin.End);
                w.Flush();
                w.Close();
                myFileStream.Close();
            }
            // These locals shadow the fields beta and dplay, so the saved flags come straight from
            // the check boxes.
            bool kick = cbKickDup.Checked, report = cbReport.Checked, equalMod = cbEqualMod.Checked, beta = cbBeta.Checked, dplay = cbDPlay.Checked;
            string exe = "";
            int diff = 3;
            try
            {
                // With nothing selected, SelectedItem is null and ToString throws; the exception
                // is caught and exe stays "".
                exe = cbExe.SelectedItem.ToString();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            try
            {
                // SelectedIndex is -1 when nothing is selected and is stored as it is.
                diff = cbDifficulty.SelectedIndex;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            // Refreshes port from the text box. Bad text shows a message and resets the button,
            // but saving still goes on with the parsed value.
            getPort();
            // The argument order must match the configObj constructor and the fields that
            // loadSetup reads back.
            configObj setup = new configObj(hostname, sessionpassword, adminpassword, motd, filesChecked, kick, report, equalMod, vmp, thresh, motdi, exe, diff, dplay, port, beta);



            // Writes from the start of the existing file rather than appending.
            Stream bFileStream = fileInfo.Open(FileMode.OpenOrCreate, FileAccess.Write);
            //binary format the object and write to bin file
            formatter.Serialize(bFileStream, setup);
            bFileStream.Close();
        }

        /// <summary>
        /// Port is parsed from the text box. Zero, a negative value, non-digits, fewer than four
        /// digits or a port above 65535 all set valerror and reset the start button. For example,
        /// "999" and "70000" are rejected and "2302" is accepted. On failure, port keeps the parsed
        /// value, which may be 0.
        /// </summary>
        public void getPort()
        {
            port = 0;
            int.TryParse(txtPort.Text, out port);
            if (port > 0)
            {
                // The digit count comes from the parsed number, so leading zeros do not count:
                // "01234" parses to 1234 and passes, while "0999" becomes 999 and fails.
                if (port.ToString().Length < 4 || port > 65535)
                {
                    MessageBox.Show("Port number out of range, use 1000 to 65535.", "Port number out of range!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    valerror = true;
                    startServerError();
                    return;
                }
            }
            else
            {
                MessageBox.Show("Port number field has characters in it, use 4 digits.", "Port number error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valerror = true;
                startServerError();
                return;
            }

        }


        private void btnStart_Click(object sender, EventArgs e)
        {

            modStartStop++;

            // An even count means the previous click started the server, so this click stops it.
            if ((this.modStartStop % 2) == 0)
            {

                btnStart.Text = "Run Server";


                try
                {
                    // With no process ever started, or a null thread, one of these calls throws,
                    // and the catch shows the already-stopped message.
                    serverProc.CloseMainWindow();
                    this.server.Abort();
                }
                catch (Exception)
                {
                    MessageBox.Show("Error, Server had already stopped.", "Server Stopped Already", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            else
            {

                btnStart.Text = "Stop Server";
                // On failure getVars has already called startServerError, which restored the
                // button text and advanced the counter.
                getVars();
                if (valerror == false)
                {
                    // The config is written before the thread starts, so the launched process
                    // reads the current settings.
                    createConfig();
                    // The thread ends once Process.Start returns; launch errors come back to the
                    // form through startServerError.
                    server = new Thread(new ThreadStart(runDedicatedServer));
                    server.Start();

                }

            }


        }

        /// <summary>
        /// Starts the dedicated server..
        /// </summary>
        public void runDedicatedServer()
        {
            try
            {
                // For port 2302 with DirectPlay and no beta, args becomes " -nosplash -server
                // -config=ELBETEC.cfg -port=2302 -dplay".
                string dplayArg = "";

                if (dplay)
                    dplayArg = "-dplay";

                string args;

                // Reads the check box directly rather than the beta field set by getVars.
                if (cbBeta.Checked)
                {
                    args = "-config=ELBETEC.cfg -mod=beta -port=" + port + " " + dplayArg;
                    // The beta executable is taken from the beta subfolder, using the name picked
                    // from the working directory's list.
                    currentdir = Environment.CurrentDirectory + @"\beta\";
                }
                else
                {
                    args = " -nosplash -server -config=ELBETEC.cfg -port=" + port + " " + dplayArg;
                    currentdir = Environment.CurrentDirectory + @"\";
                }


                serverProc.StartInfo = new ProcessStartInfo(currentdir + exe, args);
                serverProc.Start();

            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                MessageBox.Show("Error running server, check the EXE selected, if the correct one is selected, check its not corrupt.", "Error Running a Server!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                startServerError();
            }
        }

        private delegate void startServerE();
        /// <summary>
        /// Can be called from the UI thread or the worker thread. Invoke runs it on the UI thread
        /// and blocks the caller until it finishes.
        /// </summary>
        public void startServerError()
        {
            if (this.btnStart.InvokeRequired)
            {
                startServerE d = new startServerE(startServerError);
                this.Invoke(d);
            }
            else
            {

                // Moves the counter from odd back to even, so the next click is treated as a
                // start.
                modStartStop++;
                btnStart.Text = "Run Server";
            }
        }

        /// <summary>
        /// Gets all the input from the apps textboxes and fields
        /// </summary>
        private void getVars()
        {
            valerror = false; //resetting app wide error veriable back to false, we have not validated anything yet..

            hostname = txtServerName.Text;
            // Only an empty string or exactly one space falls back to the default name; two spaces
            // are kept as the host name.
            if ((hostname.Equals("")) || (hostname.Equals(" ")))
            {
                hostname = "Selrira ArmA Server";
            }


            adminpassword = txtAdminPwd.Text;
            if ((adminpassword.Equals("")) || (adminpassword.Equals(" ")))
            {
                adminpassword = "";
            }


            sessionpassword = txtSessionPwd.Text;
            if ((sessionpassword.Equals("")) || (sessionpassword.Equals(" ")))
            {
                sessionpassword = "";
            }

            // At least one checked map is required, since each checked map becomes a Missions
            // entry.
            if (clbMaps.CheckedItems.Count <= 0)
            {
                MessageBox.Show("No maps selected, Please select a one map or more.", "No Map Selected!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                valerror = true;
                startServerError();
                return;
            }

            // An empty Text means no selection in the drop-down list. Yes selects Cadet (index 1),
            // and No selects Veteran (index 0).
            if (cbDifficulty.Text.Equals(""))
            {
                if (MessageBox.Show("No Difficulty selected, Default to Cadet?.", "No Difficulty selected!", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
                {
                    cbDifficulty.Text = "Cadet";
                    difficulty = "Cadet";
                    cbDifficulty.SelectedIndex = 1;
                }
                else
                {
                    cbDifficulty.Text = "Veteran";
                    difficulty = "Veteran";
                    cbDifficulty.SelectedIndex = 0;
                }
            }

            // getPort can set valerror and reset the button; getVars then stops, so the button is
            // reset only once.
            getPort();
            if (valerror)
                return;

            if (cbDPlay.Checked)
                dplay = true;
            else
                dplay = false;


            // Guards against a null SelectedItem, so a missing selection becomes "" and is
            // reported below.
            exe = cbExe.SelectedItem == null ? "" : cbExe.SelectedItem.ToString();

            if ((exe.Equals("")) || (exe.Equals(" ")))
            {
                MessageBox.Show("No EXE selected.", "Select a EXE file!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                startServerError();
                valerror = true;
                return;

            }

            beta = cbBeta.Checked;
        }


        private void btnClearMOTD_Click(object sender, EventArgs e)
        {
            // Only the in-memory list is cleared; elbetec.dat changes on the next saveSetup.
            motd.Clear();
        }

        private void btnClearChecked_Click(object sender, EventArgs e)
        {
            filesChecked.Clear();
        }

        private void btnAddMOTD_Click(object sender, EventArgs e)
        {
            // The box text is added as it is, including an empty string, and the box is then
            // cleared.
            motd.Add(txtMOTD.Text);
            txtMOTD.Text = "";
        }

        private void btnAddFiles_Click(object sender, EventArgs e)
        {
            filesChecked.Add(txtFiles.Text);
            txtFiles.Text = "";
        }

        private void btnViewMes_Click(object sender, EventArgs e)
        {
            // The list is passed to a modal dialog for viewing; ShowDialog blocks until that
            // dialog closes.
            details detailView = new details();
            detailView.display(motd);
            detailView.ShowDialog();
        }

        private void btnViewFiles_Click(object sender, EventArgs e)
        {
            details detailView = new details();
            detailView.display(filesChecked);
            detailView.ShowDialog();
        }


        #region Create Config
        /// <summary>
        /// This creates the config file from the apps textboxes and fields
        /// </summary>
        public void createConfig()
        {
            int i, j, c;
            // FileMode.Create truncates any earlier ELBETEC.cfg in the working directory, which is
            // the name passed in -config.
            FileStream fs = new FileStream(Environment.CurrentDirectory + @"\ELBETEC.cfg", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            StreamWriter w = new StreamWriter(fs);
            w.BaseStream.Seek(0, SeekOrigin.End);
            w.WriteLine("//Config file created by the Selrira ArmA Dedicated Server Tool " + lblVersion.Text + ", By Sam Porter");
            w.WriteLine("//ds@servertool.example");

            //GLOBAL SETTINGS
            w.WriteLine("HostName=" + '"' + hostname + '"' + ";");
            w.WriteLine("Password=" + '"' + sessionpassword + '"' + ";");
            w.WriteLine("PasswordAdmin=" + '"' + adminpassword + '"' + ";");

            w.WriteLine("");

            //MISSIONS
            w.WriteLine("class Missions");
            w.WriteLine("{");
            // c counts only checked maps, so numbering has no gaps: if items 0 and 2 are checked,
            // they become Mission01 and Mission02.
            c = 0;
            for (i = 0; i < clbMaps.Items.Count; i++)
            {
                if (clbMaps.GetItemChecked(i))
                {
                    c++;
                    string num = "";
                    // Pads to two digits, so 7 gives "07" and 12 stays "12".
                    if (c < 10)
                        num = "0" + c;
                    else
                        num = c.ToString();

                    w.WriteLine("   class Mission" + num);
                    w.WriteLine("   {");
                    w.WriteLine("   template = " + clbMaps.Items[i] + ";");
                    // Every mission gets the same cadetmode, taken from the difficulty index: 0
                    // for Veteran, 1 for Cadet.
                    w.WriteLine("   cadetmode = " + cbDifficulty.SelectedIndex + ";");
                    w.WriteLine("   };//end of this mission");
                    w.WriteLine("");
                }

            }
            w.WriteLine("};//end of missions");
            w.WriteLine("");
            //END OF MISSIONS
            //START OF MOTD
            if ((motd.Count == 0) && (txtMOTD.Text.Length > 0))
                motd.Add(txtMOTD.Text);
            w.WriteLine("motd[]=");
            w.WriteLine("{");
            // Every entry except the last is followed by a comma, so ["a","b"] is written as "a",
            // then "b".
            for (i = 0; i < motd.Count; i++)
            {
                if (i == motd.Count - 1)
                    w.WriteLine("     " + '"' + motd[i].ToString() + '"' + "");
                else
                    w.WriteLine("     " + '"' + motd[i].ToString() + '"' + ",");
            }
            w.WriteLine("};");
            w.WriteLine("");
            //END OF MOTD
            w.WriteLine("");
            //START OF FILES CHECKED
            if ((filesChecked.Count == 0) && (txtFiles.Text.Length > 0))
                filesChecked.Add(txtFiles.Text);
            w.WriteLine("checkfiles[]=");
            w.WriteLine("{");
            for (j = 0; j < filesChecked.Count; j++)
            {
                if (j == filesChecked.Count - 1)
                    w.WriteLine("    " + '"' + filesChecked[j].ToString() + '"' + "");
                else
                    w.WriteLine("    " + '"' + filesChecked[j].ToString() + '"' + ",");

            }
            w.WriteLine("};");
            w.WriteLine("");
            //END OF FILES CHECKED 

            if (cbKickDup.Checked)
            {
                w.WriteLine("");
                w.WriteLine("kickduplicate = 1;");
            }
            if (!cbReport.Checked)
            {
                w.WriteLine("");
                w.WriteLine("reportingIP=" + '"' + "nowhere.com" + '"' + ";" + "//leaving the empty string, still seemed to report it to Gamespy.");

            }

            if (cbEqualMod.Checked)
            {
                w.WriteLine("");
                w.WriteLine("equalModRequired=1;");
            }

            // A parse failure leaves vmp at 0 and the line is omitted; "4" writes
            // voteMissionPlayers =4;.
            vmp = 0;
            int.TryParse(txtVMP.Text, out vmp);
            if (vmp > 0) { 
                w.WriteLine("");
                w.WriteLine("voteMissionPlayers =" + vmp + ";");
            }

            thresh = 0.0D;
            // The parse uses the current culture, so a decimal comma locale reads "0,5". The value
            // is written with a decimal point, as the server reads it.
            double.TryParse(txtThreshold.Text, out thresh);
            if (thresh > 0.0D)
            {
                w.WriteLine("");
                w.WriteLine("voteThreshold =" + thresh.ToString(CultureInfo.InvariantCulture) + ";");
            }

            // As with vmp, a blank or non-numeric interval is omitted rather than written as 0.
            motdi = 0;
            int.TryParse(txtMOTDInterval.Text, out motdi);
            if (motdi > 0)
            {
                w.WriteLine("");
                w.WriteLine("motdInterval=" + motdi + ";");
            }

            w.Flush();
            w.Close();
            fs.Close();
        }
        #endregion

        protected override void WndProc(ref Message m)
        {
            // Only this message with this parameter is intercepted; all other messages go to the
            // base handler.
            if ((m.Msg == 0x112) && (((int)m.WParam) == 0xf060))
            {

                try
                {
                    // Applies the same text defaults as getVars, but skips the map, difficulty and
                    // EXE checks.
                    hostname = txtServerName.Text;
                    if ((hostname.Equals("")) || (hostname.Equals(" ")))
                    {
                        hostname = "Selrira ArmA Server";
                    }


                    adminpassword = txtAdminPwd.Text;
                    if ((adminpassword.Equals("")) || (adminpassword.Equals(" ")))
                    {
                        adminpassword = "";
                    }


                    sessionpassword = txtSessionPwd.Text;
                    if ((sessionpassword.Equals("")) || (sessionpassword.Equals(" ")))
                    {
                        sessionpassword = "";
                    }

                    // Both the config file and the settings file are rewritten on this path. Any
                    // exception is shown as a warning and the program still exits; the method
                    // returns without calling the base handler.
                    createConfig();
                    saveSetup();
                    Application.Exit();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error saving config or setting dat file: " + e.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                }
                return;
            }
            base.WndProc(ref m);
        }

    }
}
