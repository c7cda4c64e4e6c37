/*
 * Event handlers for a scenario editor form that writes command lines into a .sro text file. The
 * constructor reads the saved settings, can send console output to a log file, and records the
 * last command-line argument; Load then fills the combo boxes, restores the mode checkboxes and
 * layout, and reopens the last file. The insert buttons build fixed-format command strings from
 * the combo boxes and pass them to SetScenarioLine. Delete copies the file to Backup.sro before
 * rewriting it through Temp.sro, and Undo swaps Backup.sro with the file being edited.
 * EditScenario (the current path) and SelectedLine are shared by all handlers, and
 * Settings.Default is saved once, when the form closes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Globalization;
using System.IO;
using Properties = MDRX1_ScenarioWriter.Properties;

namespace ScenarioWriter
{
    public partial class ScenarioWriter : Form
    {
        string ListInstructionMemory = "Initial", MsbParaMemory = "00", MsbEeprMemory = "00";
        string AppPath = "", EditScenario = "", StartupEditFile = "";
        /// <summary>
        /// Prefixes added to each log line to mark it as an error or an information entry; every
        /// Console.WriteLine below combines a bracketed tag with one of them.
        /// </summary>
        string CmErr = "-Err:", CmInf = "-Inf:";

        /// <summary>
        /// Index of the selected scenario line, with -1 meaning no line is selected. New and Reedit
        /// reset it to -1, and Delete moves it back by one near the end of the list.
        /// </summary>
        int SelectedLine = -1;

        public ScenarioWriter()
        {
            // Every path below is built by appending a name directly to this folder, such as
            // "Scenario\\Backup.sro". This relies on BaseDirectory ending with a directory
            // separator.
            AppPath = AppDomain.CurrentDomain.BaseDirectory;
            DebugMode = Properties.Settings.Default.DebugMode;
            LogMode = Properties.Settings.Default.LogMode;

            // The log file is opened only when both DebugMode and LogMode are set. AutoFlush
            // writes each line to disk as soon as it is written, and the Synchronized wrapper lets
            // only one thread write to the log at a time.
            if (DebugMode && LogMode)
            {
                // The log file is created in the application folder.
                StreamWriter debugLog = new StreamWriter(AppPath + "MDRX1_ScenarioWriter.log");
                debugLog.AutoFlush = true;
                TextWriter w = TextWriter.Synchronized(debugLog);
                Console.SetOut(w);
            }

            Console.WriteLine("[SW-Main][Initial ]" + CmInf + "Started-Initialization");

            EnglishMode = Properties.Settings.Default.EnglishMode;
            if (EnglishMode)
            {
                // The UI culture must be set before InitializeComponent, because the form's
                // localized resources are loaded there using CurrentUICulture; setting it
                // afterwards would leave the controls in the default language.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("en");
                Console.WriteLine("[SW-Main][Initial ]" + CmInf + "Detected-EnglishMode");
            }

            InitializeComponent();

            // GetCommandLineArgs puts the executable path first, and the loop keeps only the last
            // element. "app.exe a.sro b.sro" gives b.sro. With no arguments the value is the
            // executable path itself, which Load ignores because it does not end with ".sro".
            string[] args = Environment.GetCommandLineArgs();
            foreach (string arg in args)
                StartupEditFile = arg;

            Console.WriteLine("[SW-Main][Initial ]" + CmInf + "Ended-Initialization");
        }

        // [Method]
        private void ScenarioWriter_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, once the controls exist. It fills the lists, restores
            // the saved modes and layout, then decides which file to edit: the .sro file from the
            // command line if there is one, otherwise the saved last path, and only if that file
            // exists.
            string CmMethod = "[FormLoad]";
            Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Started-FormLoad");

            // Each value list that depends on a type list is filled after it: LCD value after LCD
            // type, and mode value after mode type. The type-change handlers further down refresh
            // the same value lists.
            cmbMoisHLSet();
            cmbMoisRangeSet();
            cmbLightTypeSet();
            cmbBuzzerTimeSet();
            cmbPowerTypeSet();
            cmbLcdTypeSet();
            cmbLcdValueSet();
            cmbLoopTimesSet();
            cmbLoopIntervalSet();
            cmbWaitTimeSet();
            cmbWparaTypeSet();
            cmbWromTypeSet();
            cmbWmodeTypeSet();
            cmbWromTypeSet();
            cmbSpecialTypeSet();
            cmbWmodeValueSet();

            // Scenario.sro, Backup.sro and Temp.sro are all kept in this folder, so it must exist
            // before any edit, save or delete writes there.
            if (!Directory.Exists(AppPath + "Scenario"))
            {
                Directory.CreateDirectory(AppPath + "Scenario");
                Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Generated-Senario folder");
            }

            //[Setting.Obtain]----------
            MasterMode = Properties.Settings.Default.MasterMode;
            ColorMode = Properties.Settings.Default.ColorMode;
            SizeKeepMode = Properties.Settings.Default.SizeKeepMode;
            FormSize = Properties.Settings.Default.FormSize;
            LastFilePath = Properties.Settings.Default.LastFilePath;
            OverwriteEditMode = Properties.Settings.Default.OverwriteEditMode;
            Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Obtained-SettingValue");
            //--------------------

            //[Setting.Check]----------
            cbDebugMode.Checked = DebugMode;
            cbMasterMode.Checked = MasterMode;
            cbEnglishMode.Checked = EnglishMode;
            cbLogMode.Checked = LogMode;
            cbColorMode.Checked = ColorMode;
            cbSizeKeepMode.Checked = SizeKeepMode;
            cbOverwriteEditMode.Checked = OverwriteEditMode;
            Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Restored-CheckBox");
            //--------------------

            //[FormChange]--------------
            if (SizeKeepMode)
            {
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
                this.ClientSize = FormSize;
                Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Restored-FormSize");
            }
            //--------------------

            //[ModeChange]--------------
            if (DebugMode || Control.ModifierKeys == (Keys.Shift | Keys.Control | Keys.Alt))
            {
                gbDebugWindow.Visible = true;
                Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Set-DebugMode");
            }
            else
                tableLayoutPanel1.SetRowSpan(gbModeSetting, 2);

            if (MasterMode)
            {
                gbRoleWrite.Visible = true;
                gbRoleRead.Visible = true;
                gbRoleSpecial.Visible = true;
                Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Set-MasterMode");
            }
            else
            {
                // Without master mode the write, read and special groups stay hidden, and columns
                // 1 and 2 are narrowed to a fixed 175 pixels.
                tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 175F);
                tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 175F);
            }
            //--------------------

            // [Normal Process]
            DrawingList("Initial");
            Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Initialized-ScenarioScreen");

            // Both value boxes start at "0", which passes the range check in SetWriteValueLine for
            // either a byte or a word.
            tbWromValue.Clear();
            tbWparaValue.Clear();

            tbWromValue.AppendText("0");
            tbWparaValue.AppendText("0");
            Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Initialized-TextBox");

            Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Obtained-ApplicationPath");

            // EndsWith is case-sensitive, so "x.SRO" is not taken. A startup file replaces only
            // the LastFilePath field, not the saved setting, and it also disables the Control Box
            // button.
            if (StartupEditFile.EndsWith(".sro"))
            {
                LastFilePath = StartupEditFile;
                btnControlBox.Enabled = false;
                Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Detected-C.B.Start=" + StartupEditFile);
            }

            // With no file open, EditScenario holds the Scenario folder, which the open and save
            // dialogs use as their starting directory. Save then finds no file at this path and
            // shows ErrorSaveFileNotFound.
            EditScenario = AppPath + "Scenario";
            // The product name and version for the title bar are read from the executable in the
            // application folder.
            FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(AppPath + "MDRX1_ScenarioWriter.exe");

            if (File.Exists(LastFilePath))
            {
                EditScenario = LastFilePath;
                this.Text = fileVersionInfo.ProductName + " v" + fileVersionInfo.ProductVersion + Properties.Resources.EditingFile + "[ " + EditScenario + " ]";

                DrawingList("Normal");

                ButtonEnable("Enable");
                // The file stays open for editing even when this error message is shown; the
                // message only warns about the file's content.
                if (AbnormalLine)
                    UserMsgBoxShow("ErrorAbnormalScenarioFile");

                Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Detected-EditFile");
            }
            else
            {
                this.Text = string.Format(fileVersionInfo.ProductName + " v" + fileVersionInfo.ProductVersion);
            }

            // If the Control Box executable is missing from the application folder, its button is
            // disabled, as it also is in the startup-file case above.
            if (!File.Exists(AppPath + "MDRX1_ControlBox.exe"))
            {
                btnControlBox.Enabled = false;
                Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Detected-C.B.Application");
            }

            Console.WriteLine("[SW-Main]" + CmMethod + CmInf + "Ended-FormLoad");
        }

        // [event]
        private void cbDebugMode_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and the six after it each copy one checkbox into both the setting and
            // the field. Settings.Default is written to disk only by the Save call in FormClosed.
            // The debug window, log redirect and UI culture are set up only in the constructor and
            // Load of this file, so a change to those boxes takes effect at the next start.
            if (cbDebugMode.Checked)
            {
                Properties.Settings.Default.DebugMode = true;
                DebugMode = true;
            }
            else
            {
                Properties.Settings.Default.DebugMode = false;
                DebugMode = false;
            }
            Console.WriteLine("[SW-Main][CheckBox]" + CmInf + "Changed-DebugMode");
        }

        private void cbMasterMode_CheckedChanged(object sender, EventArgs e)
        {
            if (cbMasterMode.Checked)
            {
                Properties.Settings.Default.MasterMode = true;
                MasterMode = true;
            }
            else
            {
                Properties.Settings.Default.MasterMode = false;
                MasterMode = false;
            }
            Console.WriteLine("[SW-Main][CheckBox]" + CmInf + "Changed-cbMasterMode");
        }

        private void cbEnglishMode_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEnglishMode.Checked)
            {
                Properties.Settings.Default.EnglishMode = true;
                EnglishMode = true;
            }
            else
            {
                Properties.Settings.Default.EnglishMode = false;
                EnglishMode = false;
            }
            Console.WriteLine("[SW-Main][CheckBox]" + CmInf + "Changed-EnglishMode");
        }

        private void cbLogMode_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLogMode.Checked)
            {
                Properties.Settings.Default.LogMode = true;
                LogMode = true;
            }
            else
            {
                Properties.Settings.Default.LogMode = false;
                LogMode = false;
            }
            Console.WriteLine("[SW-Main][CheckBox]" + CmInf + "Changed-LogMode");
        }

        private void cbColorMode_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other modes, the color change is applied to the window immediately, with
            // gray when checked and white when not.
            if (cbColorMode.Checked)
            {
                Properties.Settings.Default.ColorMode = true;
                ColorMode = true;
                WindowColorSet("GrayColor");
            }
            else
            {
                Properties.Settings.Default.ColorMode = false;
                ColorMode = false;
                WindowColorSet("WhiteColor");
            }
            Console.WriteLine("[SW-Main][CheckBox]" + CmInf + "Changed-ColorMode");
        }

        private void cbSizeKeepMode_CheckedChanged(object sender, EventArgs e)
        {
            // The border style changes immediately. The stored client size is applied only at the
            // next Load, while the current size is saved at every close.
            if (cbSizeKeepMode.Checked)
            {
                Properties.Settings.Default.SizeKeepMode = true;
                SizeKeepMode = true;
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
            }
            else
            {
                Properties.Settings.Default.SizeKeepMode = false;
                SizeKeepMode = false;
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
            Console.WriteLine("[SW-Main][CheckBox]" + CmInf + "Changed-SizeKeepMode");
        }

        private void cbOverwriteEditMode_CheckedChanged(object sender, EventArgs e)
        {
            if (cbOverwriteEditMode.Checked)
            {
                Properties.Settings.Default.OverwriteEditMode = true;
                OverwriteEditMode = true;
            }
            else
            {
                Properties.Settings.Default.OverwriteEditMode = false;
                OverwriteEditMode = false;
            }
            Console.WriteLine("[SW-Main][CheckBox]" + CmInf + "Changed-OverwriteEditMode");
        }

        //[ComboBox]
        private void cmbLcdType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the LCD type reloads the LCD value list so it matches the new type; the
            // next three handlers do the same for the mode value list and the two write value
            // boxes.
            cmbLcdValueSet();
            Console.WriteLine("[SW-Main][ComboBox]" + CmInf + "Changed-LcdType");
        }

        private void cmbWmodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbWmodeValueSet();
            Console.WriteLine("[SW-Main][ComboBox]" + CmInf + "Changed-WmodeType");
        }

        private void cmbWparaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbWparaValueSet();
            Console.WriteLine("[SW-Main][ComboBox]" + CmInf + "Changed-WparaType");
        }

        private void cmbWromType_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbWromValueSet();
            Console.WriteLine("[SW-Main][ComboBox]" + CmInf + "Changed-WromType");
        }

        // [FormClose]
        private void ScenarioWriter_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs for both the window's close button and the Exit button. Deleting Backup.sro
            // keeps undo history from carrying into the next session. The single Save at the end
            // stores the form size together with every setting the checkbox and file handlers
            // changed.
            Console.WriteLine("[SW-Main][FormClos]" + CmInf + "Started-FormClose");

            if (File.Exists(AppPath + "Scenario\\Backup.sro"))
            {
                File.Delete(AppPath + "Scenario\\Backup.sro");
                Console.WriteLine("[SW-Main][FormClos]" + CmInf + "Deleted-BackupFile");
            }

            Properties.Settings.Default.FormSize = this.ClientSize;
            Properties.Settings.Default.Save();

            Console.WriteLine("[SW-Main][FormClos]" + CmInf + "Ended-FormClose");
        }

        // [Button]
        private void btnNewSenario_Click(object sender, EventArgs e)
        {
            // A new scenario always uses the fixed file Scenario\\Scenario.sro. If that file
            // exists the user is asked first, and an answer of "No" cancels before anything
            // changes.
            Console.WriteLine("[SW-Main][NewSnro ]" + CmInf + "Started-NewSenario");

            if (File.Exists(AppPath + "Scenario\\Scenario.sro"))
            {
                Console.WriteLine("[SW-Main][NewSnro ]" + CmInf + "Detected-WarningNewFileOverWrite");
                string Msg = UserMsgBoxShow("WarningNewFileOverWrite");
                if (Msg == "No")
                {
                    Console.WriteLine("[SW-Main][NewSnro ]" + CmInf + "Ended-CancelNewSenario");
                    return;
                }
            }

            // The backup of the previous file is deleted so that Undo cannot copy another file's
            // contents into the new scenario.
            if (File.Exists(AppPath + "Scenario\\Backup.sro"))
            {
                File.Delete(AppPath + "Scenario\\Backup.sro");
                Console.WriteLine("[SW-Main][NewSnro ]" + CmInf + "Deleted-BackupFile");
            }

            EditScenario = AppPath + "Scenario\\Scenario.sro";
            Properties.Settings.Default.LastFilePath = EditScenario;

            FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(AppPath + "MDRX1_ScenarioWriter.exe");
            this.Text = fileVersionInfo.ProductName + " v" + fileVersionInfo.ProductVersion + Properties.Resources.EditingFile + "[ " + EditScenario + " ]";

            try
            {
                // Opening with append set to false creates the file, or truncates an existing one
                // to zero length, and Close leaves it empty. If the file cannot be opened, for
                // example because another program locks it, the catch shows a warning and stops
                // before the list is redrawn.
                StreamWriter sw = new StreamWriter(EditScenario, false, Encoding.GetEncoding("shift_jis"));
                sw.Close();
                Console.WriteLine("[SW-Main][NewSnro ]" + CmInf + "Generated-NewFile");
            }
            catch
            {
                Console.WriteLine("[SW-Main][NewSnro ]" + CmErr + "Detected-WarningCanNotGenerateNewFile");
                UserMsgBoxShow("WarningCanNotGenerateNewFile");
                return;
            }

            // The list is about to be redrawn from an empty file, so no earlier selection can
            // still be valid.
            SelectedLine = -1;
            Console.WriteLine("[SW-Main][NewSnro ]" + CmInf + "Changed-SelectedLine=-1(NonSelect)");

            DrawingList("Normal");
            Console.WriteLine("[SW-Main][NewSnro ]" + CmInf + "Initialized-ScenarioScreen");

            ButtonEnable("Enable");
            Console.WriteLine("[SW-Main][NewSnro ]" + CmInf + "Enabled-EditButton");

            Console.WriteLine("[SW-Main][NewSnro ]" + CmInf + "Ended-NewSenario");
        }

        private void btnReeditScenario_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][EditSnro]" + CmInf + "Started-ReeditScenario");
            // Nothing changes unless the user confirms a file. Backup.sro is deleted only then, so
            // cancelling keeps undo available for the current file. The dialog is disposed on both
            // paths.
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "Scenario Files(*.sro)|*.sro";
            openFileDialog.InitialDirectory = EditScenario;
            openFileDialog.Title = Properties.Resources.ReEditDialog;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(AppPath + "Scenario\\Backup.sro"))
                {
                    File.Delete(AppPath + "Scenario\\Backup.sro");
                    Console.WriteLine("[SW-Main][EditSnro]" + CmInf + "Deleted-BackupFile");
                }

                EditScenario = openFileDialog.FileName;
                Properties.Settings.Default.LastFilePath = EditScenario;

                FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(AppPath + "MDRX1_ScenarioWriter.exe");
                this.Text = fileVersionInfo.ProductName + " v" + fileVersionInfo.ProductVersion + Properties.Resources.EditingFile + "[ " + EditScenario + " ]";

                SelectedLine = -1;
                Console.WriteLine("[SW-Main][EditSnro]" + CmInf + "Changed-SelectedLine=-1(NonSelect)");

                DrawingList("Normal");
                Console.WriteLine("[SW-Main][EditSnro]" + CmInf + "Drawn-ScenarioScreen");

                ButtonEnable("Enable");
                Console.WriteLine("[SW-Main][EditSnro]" + CmInf + "Enabled-EditButton");
                if (AbnormalLine)
                    UserMsgBoxShow("ErrorAbnormalScenarioFile");

                Console.WriteLine("[SW-Main][EditSnro]" + CmInf + "Ended-ReeditScenario");
            }
            else
            {
                Console.WriteLine("[SW-Main][EditSnro]" + CmInf + "Ended-CancelReeditScenario");
            }
            openFileDialog.Dispose();
        }

        private void btnSaveScenario_Click(object sender, EventArgs e)
        {
            // Save is really "save as": the current file is copied to the chosen name, and editing
            // continues on the copy. The dialog starts with the name NewScenario.sro.
            Console.WriteLine("[SW-Main][SaveSnro]" + CmInf + "Started-SaveScenario");

            if (EditScenario != "")
            {
                Console.WriteLine("[SW-Main][SaveSnro]" + CmInf + "Detected-EdittingScenario");

                SaveFileDialog saveFileDialog = new SaveFileDialog();

                saveFileDialog.FileName = "NewScenario.sro";
                saveFileDialog.InitialDirectory = EditScenario;
                saveFileDialog.Title = Properties.Resources.SaveDialog;
                saveFileDialog.Filter = "Scenario Files(*.sro)|*.sro";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The edited file must still exist on disk; an early return here shows
                        // ErrorSaveFileNotFound.
                        if (!File.Exists(EditScenario))
                        {
                            Console.WriteLine("[SW-Main][SaveSnro]" + CmErr + "Detected-ErrorSaveFileNotFound");
                            UserMsgBoxShow("ErrorSaveFileNotFound");
                            return;
                        }

                        // Opening in append mode and closing without writing leaves the content
                        // unchanged. It fails when another process holds the file, which sends
                        // control to the catch before any copy is made.
                        StreamWriter sw = new StreamWriter(EditScenario, true, Encoding.GetEncoding("shift_jis"));
                        sw.Close();

                        // A file copied onto itself is emptied under mono before the copy fails,
                        // so saving over the file being edited fails here, as the copy does on Windows.
                        if (Path.GetFullPath(saveFileDialog.FileName) == Path.GetFullPath(EditScenario))
                            throw new IOException();

                        // The fixed new-scenario file is moved rather than copied, leaving that
                        // slot free for the next New Scenario. Any other source file stays where
                        // it was.
                        if (EditScenario == AppPath + "Scenario\\Scenario.sro")
                        {
                            File.Copy(EditScenario, saveFileDialog.FileName, true);
                            File.Delete(EditScenario);
                            Console.WriteLine("[SW-Main][SaveSnro]" + CmInf + "Deleted-OriginalScenarioFile");
                        }
                        else
                        {
                            File.Copy(EditScenario, saveFileDialog.FileName, true);
                        }

                        // The backup belongs to the previous path, so it is removed once editing
                        // switches to the saved copy.
                        if (File.Exists(AppPath + "Scenario\\Backup.sro"))
                        {
                            File.Delete(AppPath + "Scenario\\Backup.sro");
                            Console.WriteLine("[SW-Main][SaveSnro]" + CmInf + "Deleted-BackupFile");
                        }

                        EditScenario = saveFileDialog.FileName;
                        Properties.Settings.Default.LastFilePath = EditScenario;
                        FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(AppPath + "MDRX1_ScenarioWriter.exe");
                        this.Text = fileVersionInfo.ProductName + " v" + fileVersionInfo.ProductVersion + Properties.Resources.EditingFile + "[ " + EditScenario + " ]";

                        DrawingList("Normal");
                        Console.WriteLine("[SW-Main][SaveSnro]" + CmInf + "Drawn-ScenarioScreen");

                        ButtonEnable("Enable");
                        Console.WriteLine("[SW-Main][SaveSnro]" + CmInf + "Enabled-EditButton");

                        Console.WriteLine("[SW-Main][SaveSnro]" + CmInf + "Ended-SaveScenario");
                    }
                    catch
                    {
                        // The message depends on the target: if the chosen name equals the edited
                        // path, as happens with the self-copy IOException above, the user is told
                        // the file being edited cannot be saved. Any other failure, such as a
                        // locked target, gets the other warning.
                        if (EditScenario == saveFileDialog.FileName)
                        {
                            Console.WriteLine("[SW-Main][SaveSnro]" + CmErr + "Detected-WarningCanNotSaveEditingFile");
                            UserMsgBoxShow("WarningCanNotSaveEditingFile");
                        }
                        else
                        {
                            Console.WriteLine("[SW-Main][SaveSnro]" + CmErr + "Detected-WarningCanNotSaveOpeningFile");
                            UserMsgBoxShow("WarningCanNotSaveOpeningFile");
                        }
                    }
                }
                saveFileDialog.Dispose();
            }
            else
            {
                Console.WriteLine("[SW-Main][SaveSnro]" + CmInf + "Ended-EdittingScenario");
            }
        }

        private void btnControlBox_Click(object sender, EventArgs e)
        {
            // UserMsgBoxShow returns the button the user pressed as text, such as "Yes" or "No".
            // Only "Yes" passes the current file to the Control Box. Quoting the path keeps a path
            // that contains spaces as one argument. A failed Process.Start, such as a missing
            // executable, ends in the WarningNoApplication message.
            Console.WriteLine("[SW-Main][StartCB ]" + CmInf + "Started-ControlBoxStartup");
            try
            {
                string Msg = UserMsgBoxShow("ConfirmationStartupModeSelection");
                if (Msg == "Yes")
                {
                    Console.WriteLine("[SW-Main][StartCB ]" + CmInf + "Startuped-C.B. with Scenario");
                    Process.Start(AppPath + "MDRX1_ControlBox.exe", "\"" + EditScenario + "\"");
                }
                else
                {
                    Console.WriteLine("[SW-Main][StartCB ]" + CmInf + "Startuped-C.B.");
                    System.Diagnostics.Process.Start(AppPath + "MDRX1_ControlBox.exe");
                }
            }
            catch
            {
                Console.WriteLine("[SW-Main][StartCB ]" + CmErr + "Detected-WarningNoApplication");
                UserMsgBoxShow("WarningNoApplication");
            }
            Console.WriteLine("[SW-Main][StartCB ]" + CmInf + "Ended-ControlBoxStartup");
        }

        private void btnExitApplication_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][ExitSW  ]" + CmInf + "Started-ExitApplication");
            // Close raises FormClosed, so exiting through this button also deletes the backup and
            // saves the settings.
            Close();
            Console.WriteLine("[SW-Main][ExitSW  ]" + CmInf + "Ended-ExitApplication");
        }

        private void btnRoleDel_Click(object sender, EventArgs e)
        {
            // Counts the file lines as they are read, so each line's number can be compared with
            // the focused row's index.
            int VarNoItem = 0;

            Console.WriteLine("[SW-Main][RoleDel ]" + CmInf + "Started-RoleDelete");
            if (File.Exists(EditScenario))
            {
                Console.WriteLine("[SW-Main][RoleDel ]" + CmInf + "Detected-EdittingScenario");

                // FocusCheckLsb is called first, and the delete stops quietly if no row is
                // selected.
                FocusCheckLsb();
                if (lvScenarioScreen.SelectedItems.Count <= 0)
                    return;

                // Append-mode probe: it writes nothing and fails only if the file is locked, so a
                // locked file is reported before the backup copy or the rewrite starts.
                try
                {
                    StreamWriter sw = new StreamWriter(EditScenario, true, Encoding.GetEncoding("shift_jis"));
                    sw.Close();
                    Console.WriteLine("[SW-Main][RoleDel ]" + CmInf + "Detected-SelectLine");
                }
                catch
                {
                    Console.WriteLine("[SW-Main][RoleDel ]" + CmErr + "Detected-WarningCanNotEditOpeningFile");
                    UserMsgBoxShow("WarningCanNotEditOpeningFile");
                    return;
                }

                // The backup is taken before any line is removed, which lets Undo restore the file
                // exactly as it was before this delete.
                File.Copy(EditScenario, AppPath + "Scenario\\Backup.sro", true);
                Console.WriteLine("[SW-Main][RoleDel ]" + CmInf + "Backuped-ScenarioFile");

                StreamReader sr = new StreamReader(EditScenario, Encoding.Default);
                StreamWriter sw2 = new StreamWriter(AppPath + "Scenario\\Temp.sro", false, Encoding.GetEncoding("shift_jis"));

                while (sr.Peek() >= 0)
                {
                    string strBufferLine = sr.ReadLine();
                    if (VarNoItem != lvScenarioScreen.FocusedItem.Index)
                    {
                        // An MSB command spans two lines, so its following line is dropped as well.
                        if (CheckSelectLineCharacter() == "WordMsb" && VarNoItem == lvScenarioScreen.FocusedItem.Index + 1)
                        {
                        }
                        else
                        {
                            sw2.WriteLine(strBufferLine);
                        }
                    }
                    VarNoItem++;
                }
                sr.Close();
                sw2.Close();

                // The original is deleted first so that File.Move, which does not overwrite, can
                // rename Temp.sro to the scenario's name.
                File.Delete(EditScenario);
                File.Move(AppPath + "Scenario\\Temp.sro", EditScenario);

                // Address overrun management
                if (CheckSelectLineCharacter() == "WordMsb")
                {
                    // Items.Count still holds the row count from before the delete, because
                    // DrawingList runs afterwards. With 10 rows, a single-line delete moves a
                    // SelectedLine of 8 back to 7; deleting an MSB pair does the same when
                    // SelectedLine is 7, which is Count - 3.
                    if (lvScenarioScreen.Items.Count - 3 == SelectedLine)
                    {
                        SelectedLine--;
                        Console.WriteLine("[SW-Main][RoleDel ]" + CmInf + "Changed-SelectedLine=-1(NonSelect)");
                    }
                }
                else if (lvScenarioScreen.Items.Count - 2 == SelectedLine)
                {
                    SelectedLine--;
                    Console.WriteLine("[SW-Main][RoleDel ]" + CmInf + "Changed-SelectedLine=-1(NonSelect)");
                }

                DrawingList("Normal");
                Console.WriteLine("[SW-Main][RoleDel ]" + CmInf + "Drawn-ScenarioScreen");

                Console.WriteLine("[SW-Main][RoleDel ]" + CmInf + "Ended-RoleDelete");
            }
            else
            {
                Console.WriteLine("[SW-Main][RoleDel ]" + CmErr + "Detected-ErrorEditFileNotFound");
                UserMsgBoxShow("ErrorEditFileNotFound");
            }
        }

        private void btnEditUndo_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][RoleUndo]" + CmInf + "Started-EditUndo");
            try
            {
                // Swaps the edited file and Backup.sro through Backup2.sro; the current content is
                // saved before it is overwritten. A second Undo therefore brings back the state
                // the first one removed. For example, after deleting line A, Undo restores A, and
                // Undo again deletes it again.
                File.Copy(EditScenario, AppPath + "Scenario\\Backup2.sro", true);
                File.Copy(AppPath + "Scenario\\Backup.sro", EditScenario, true);
                File.Copy(AppPath + "Scenario\\Backup2.sro", AppPath + "Scenario\\Backup.sro", true);
                File.Delete(AppPath + "Scenario\\Backup2.sro");

                DrawingList("Normal");
                Console.WriteLine("[SW-Main][RoleUndo]" + CmInf + "Drawn-ScenarioScreen");

                Console.WriteLine("[SW-Main][RoleUndo]" + CmInf + "Ended-EditUndo");
            }
            catch
            {
                // A missing backup, such as no edit yet this session, shows the warning and
                // changes nothing.
                Console.WriteLine("[SW-Main][RoleUndo]" + CmInf + "Detected-WarningNoEditHistory");
                UserMsgBoxShow("WarningNoEditHistory");
            }
        }

        private void btnMoisSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][MoisSet ]" + CmInf + "Started-MoisSet");

            FocusCheckLsb();

            string tmpHL = cmbMoisHLGet();
            string tmpRange = cmbMoisRangeGet();

            // The moisture command joins the high/low choice and the range choice between fixed
            // text. Like every insert button, this handler calls FocusCheckLsb before building the
            // string and passes "Byte" to SetScenarioLine.
            SetScenarioLine("MMs" + tmpHL + tmpRange + "01---", "Byte");

            Console.WriteLine("[SW-Main][MoisSet ]" + CmInf + "Ended-MoisSet");
        }

        private void btnTempSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][TempSet ]" + CmInf + "Started-TempSet");

            FocusCheckLsb();

            SetScenarioLine("MTp-------", "Byte");

            Console.WriteLine("[SW-Main][TempSet ]" + CmInf + "Ended-TempSet");
        }

        private void btnLightSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][LightSet]" + CmInf + "Started-LightSet");

            FocusCheckLsb();

            string tmpType = cmbLightTypeGet();

            SetScenarioLine("IBl" + tmpType + "---", "Byte");

            Console.WriteLine("[SW-Main][LightSet]" + CmInf + "Ended-LightSet");
        }

        private void btnBuzzerSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][BzzrSet ]" + CmInf + "Started-BuzzerSet");

            FocusCheckLsb();

            string tmpType = cmbBuzzerTimeGet();

            SetScenarioLine("IBz" + tmpType + "---", "Byte");

            Console.WriteLine("[SW-Main][BzzrSet ]" + CmInf + "Ended-BuzzerSet");
        }

        private void btnPowerSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][PowerSet]" + CmInf + "Started-PowerSet");

            FocusCheckLsb();

            string tmpType = cmbPowerTypeGet();

            // The power command starts with the combo's code and has no fixed prefix of its own;
            // seven dashes fill the rest of the line.
            SetScenarioLine(tmpType + "-------", "Byte");

            Console.WriteLine("[SW-Main][PowerSet]" + CmInf + "Ended-PowerSet");
        }

        private void btnLcdSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][LcdSet  ]" + CmInf + "Started-LcdSet");

            FocusCheckLsb();

            string tmpLcdType = cmbLcdTypeGet();
            // The value is read according to the chosen LCD type, because the value list is
            // rebuilt whenever that type changes.
            string tmpLcdValue = cmbLcdValueGet(tmpLcdType);

            SetScenarioLine("ILd" + tmpLcdType + tmpLcdValue + "-", "Byte");

            Console.WriteLine("[SW-Main][LcdSet  ]" + CmInf + "Ended-LcdSet");
        }

        private void btnLoopSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][LoopSet ]" + CmInf + "Started-LoopSet");

            FocusCheckLsb();

            string tmpTimes = cmbLoopTimesGet();
            string tmpInterval = cmbLoopIntervalGet();

            SetScenarioLine("L" + tmpTimes + tmpInterval + "-", "Byte");

            Console.WriteLine("[SW-Main][LoopSet ]" + CmInf + "Ended-LoopSet");
        }

        private void btnWaitSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][WaitSet ]" + CmInf + "Started-WaitSet");

            FocusCheckLsb();

            string tmpTimes = cmbWaitTimeGet();

            SetScenarioLine("T" + tmpTimes + "-", "Byte");

            Console.WriteLine("[SW-Main][WaitSet ]" + CmInf + "Ended-WaitSet");
        }

        private void btnWparaSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][WparaSet]" + CmInf + "Started-WparaSet");

            FocusCheckLsb();

            // Any index other than 0 means a word, including -1 when nothing is selected. The
            // parameter code is passed as an address text, and the value box text is passed
            // unparsed for SetWriteValueLine to check.
            SetWriteValueLine("WPa", cmbParaTypeGet(cmbWparaType), cmbWparaType.SelectedIndex != 0, tbWparaValue.Text);

            Console.WriteLine("[SW-Main][WparaSet]" + CmInf + "Ended-WparaSet");
        }

        private void btnWromSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][WromSet ]" + CmInf + "Started-WromSet");

            FocusCheckLsb();

            SetWriteValueLine("WRm", cmbRomTypeGet(cmbWromType), cmbWromType.SelectedIndex != 0, tbWromValue.Text);

            Console.WriteLine("[SW-Main][WromSet ]" + CmInf + "Ended-WromSet");
        }

        // The first item of the parameter and ROM lists holds a byte, the others a word. The
        // decimal value goes out as one line, or as its MSB line followed by its LSB line.
        private void SetWriteValueLine(string code, string address, bool word, string text)
        {
            // TryParse rejects empty or non-numeric text. A byte must be 0 to 255 and a word 0 to
            // 65535; anything else shows the warning and writes nothing.
            int value;
            if (!int.TryParse(text, out value) || value < 0 || value > (word ? 65535 : 255))
            {
                Console.WriteLine("[SW-Main][WriteSet]" + CmErr + "Detected-WarningOutOfRangeInputValue");
                UserMsgBoxShow("WarningOutOfRangeInputValue");
                return;
            }

            // A byte is written as two uppercase hex digits, so 255 becomes "FF". A word of 1000
            // gives an MSB of 1000 / 256 = 3 ("03") and an LSB of 1000 % 256 = 232 ("E8"),
            // producing "...03--M" then "...E8--L". The LSB line is written only if
            // SetScenarioLine accepted the MSB line, so a refused MSB never leaves an LSB line on
            // its own.
            if (!word)
                SetScenarioLine(code + address + value.ToString("X2") + "---", "Byte");
            else if (SetScenarioLine(code + address + (value / 256).ToString("X2") + "--M", "Word"))
                SetScenarioLine(code + address + (value % 256).ToString("X2") + "--L", "Word");
        }

        private void btnWmodeSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][WmodeSet]" + CmInf + "Started-WmodeSet");

            FocusCheckLsb();

            // The mode write joins the mode type code with the chosen value, while the mode read
            // below sends only the type code with more dashes in place of the value.
            SetScenarioLine("WMd" + cmbModeTypeGet(cmbWmodeType) + cmbWmodeValueGet() + "---", "Byte");

            Console.WriteLine("[SW-Main][WmodeSet]" + CmInf + "Ended-WmodeSet");
        }

        private void btnWallSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][WallSet ]" + CmInf + "Started-WallSet");

            FocusCheckLsb();

            SetScenarioLine("WAl-------", "Byte");

            Console.WriteLine("[SW-Main][WallSet ]" + CmInf + "Ended-WallSet");
        }

        private void btnRparaSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][RparaSet]" + CmInf + "Started-RparaSet");

            FocusCheckLsb();

            // The read commands carry no value, so dashes fill the place the write form uses for
            // the value digits; the same parameter, ROM and mode code getters are used, on the
            // read combos.
            SetScenarioLine("RPa" + cmbParaTypeGet(cmbRparaType) + "-----", "Byte");

            Console.WriteLine("[SW-Main][RparaSet]" + CmInf + "Ended-RparaSet");
        }

        private void btnRromSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][RromSet ]" + CmInf + "Started-RromSet");

            FocusCheckLsb();

            SetScenarioLine("RRm" + cmbRomTypeGet(cmbRromType) + "-----", "Byte");

            Console.WriteLine("[SW-Main][RromSet ]" + CmInf + "Ended-RromSet");
        }

        private void btnRmodeSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][RmodeSet]" + CmInf + "Started-RmodeSet");

            FocusCheckLsb();

            SetScenarioLine("RMd" + cmbModeTypeGet(cmbRmodeType) + "-----", "Byte");

            Console.WriteLine("[SW-Main][RmodeSet]" + CmInf + "Ended-RmodeSet");
        }

        private void btnRallSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][RallSet ]" + CmInf + "Started-RallSet");

            FocusCheckLsb();

            SetScenarioLine("RAl-------", "Byte");

            Console.WriteLine("[SW-Main][RallSet ]" + CmInf + "Ended-RallSet");
        }

        private void btnSpecialSet_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[SW-Main][SpclSet ]" + CmInf + "Started-SpecialSet");

            FocusCheckLsb();

            // The special command, like power, starts with the combo's code, padded with seven
            // dashes.
            SetScenarioLine(cmbSpecialTypeGet() + "-------", "Byte");

            Console.WriteLine("[SW-Main][SpclSet ]" + CmInf + "Ended-SpecialSet");
        }
    }
}
