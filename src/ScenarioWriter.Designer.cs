using System;
using System.Drawing;
using System.Windows.Forms;
using MDRX1_ScenarioWriter.Properties;

namespace ScenarioWriter
{
    public partial class ScenarioWriter : Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScenarioWriter));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbDebugWindow = new System.Windows.Forms.GroupBox();
            this.cbLogMode = new System.Windows.Forms.CheckBox();
            this.cbEnglishMode = new System.Windows.Forms.CheckBox();
            this.cbDebugMode = new System.Windows.Forms.CheckBox();
            this.cbMasterMode = new System.Windows.Forms.CheckBox();
            this.gbScenarioScreen = new System.Windows.Forms.GroupBox();
            this.lvScenarioScreen = new System.Windows.Forms.ListView();
            this.gbRoleList = new System.Windows.Forms.GroupBox();
            this.pnlRoleList = new System.Windows.Forms.Panel();
            this.gbRoleRead = new System.Windows.Forms.GroupBox();
            this.cmbRmodeType = new System.Windows.Forms.ComboBox();
            this.btnRallSet = new System.Windows.Forms.Button();
            this.btnRmodeSet = new System.Windows.Forms.Button();
            this.cmbRromType = new System.Windows.Forms.ComboBox();
            this.cmbRparaType = new System.Windows.Forms.ComboBox();
            this.btnRromSet = new System.Windows.Forms.Button();
            this.btnRparaSet = new System.Windows.Forms.Button();
            this.lblRallDescription = new System.Windows.Forms.Label();
            this.lblRmodeDescription = new System.Windows.Forms.Label();
            this.lblRromDescription = new System.Windows.Forms.Label();
            this.lblRparaDescription = new System.Windows.Forms.Label();
            this.gbEditRole = new System.Windows.Forms.GroupBox();
            this.btnEditUndo = new System.Windows.Forms.Button();
            this.btnRoleDel = new System.Windows.Forms.Button();
            this.lblEditUndo = new System.Windows.Forms.Label();
            this.lblRoleDel = new System.Windows.Forms.Label();
            this.gbRoleTimer = new System.Windows.Forms.GroupBox();
            this.cmbLoopTimes = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbWaitTime = new System.Windows.Forms.ComboBox();
            this.cmbLoopInterval = new System.Windows.Forms.ComboBox();
            this.btnWaitSet = new System.Windows.Forms.Button();
            this.btnLoopSet = new System.Windows.Forms.Button();
            this.lblWaitDescription = new System.Windows.Forms.Label();
            this.lblLoopDescription = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbRoleSpecial = new System.Windows.Forms.GroupBox();
            this.cmbSpecialType = new System.Windows.Forms.ComboBox();
            this.btnSpecialSet = new System.Windows.Forms.Button();
            this.lblCallDescription = new System.Windows.Forms.Label();
            this.gbRoleMeasure = new System.Windows.Forms.GroupBox();
            this.cmbTempType = new System.Windows.Forms.ComboBox();
            this.btnTempSet = new System.Windows.Forms.Button();
            this.btnMoisSet = new System.Windows.Forms.Button();
            this.cmbMoisRange = new System.Windows.Forms.ComboBox();
            this.cmbMoisHL = new System.Windows.Forms.ComboBox();
            this.lblTempDescription = new System.Windows.Forms.Label();
            this.lblMoisDescription = new System.Windows.Forms.Label();
            this.gbRoleWrite = new System.Windows.Forms.GroupBox();
            this.cmbWmodeValue = new System.Windows.Forms.ComboBox();
            this.cmbWmodeType = new System.Windows.Forms.ComboBox();
            this.btnWallSet = new System.Windows.Forms.Button();
            this.btnWmodeSet = new System.Windows.Forms.Button();
            this.tbWromValue = new System.Windows.Forms.TextBox();
            this.tbWparaValue = new System.Windows.Forms.TextBox();
            this.cmbWromType = new System.Windows.Forms.ComboBox();
            this.cmbWparaType = new System.Windows.Forms.ComboBox();
            this.btnWromSet = new System.Windows.Forms.Button();
            this.btnWparaSet = new System.Windows.Forms.Button();
            this.lblWallDescription = new System.Windows.Forms.Label();
            this.lblWmodeDescription = new System.Windows.Forms.Label();
            this.lblWromDescription = new System.Windows.Forms.Label();
            this.lblWparaDescription = new System.Windows.Forms.Label();
            this.gbRoleControl = new System.Windows.Forms.GroupBox();
            this.cmbLcdValue = new System.Windows.Forms.ComboBox();
            this.cmbLcdType = new System.Windows.Forms.ComboBox();
            this.cmbPowerType = new System.Windows.Forms.ComboBox();
            this.btnLcdSet = new System.Windows.Forms.Button();
            this.btnPowerSet = new System.Windows.Forms.Button();
            this.cmbBuzzerTime = new System.Windows.Forms.ComboBox();
            this.btnBuzzerSet = new System.Windows.Forms.Button();
            this.cmbLightType = new System.Windows.Forms.ComboBox();
            this.btnLightSet = new System.Windows.Forms.Button();
            this.lblLcdDescription = new System.Windows.Forms.Label();
            this.lblPowerDescription = new System.Windows.Forms.Label();
            this.lblBuzzerDescription = new System.Windows.Forms.Label();
            this.lblLightDescription = new System.Windows.Forms.Label();
            this.gbFileContorol = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExitApplication = new System.Windows.Forms.Button();
            this.lblControlBox = new System.Windows.Forms.Label();
            this.lblExitApplication = new System.Windows.Forms.Label();
            this.btnControlBox = new System.Windows.Forms.Button();
            this.lblNewScenario = new System.Windows.Forms.Label();
            this.btnNewSenario = new System.Windows.Forms.Button();
            this.lblReeditScenario = new System.Windows.Forms.Label();
            this.btnSaveScenario = new System.Windows.Forms.Button();
            this.lblSaveScenario = new System.Windows.Forms.Label();
            this.btnReeditScenario = new System.Windows.Forms.Button();
            this.gbModeSetting = new System.Windows.Forms.GroupBox();
            this.cbOverwriteEditMode = new System.Windows.Forms.CheckBox();
            this.cbColorMode = new System.Windows.Forms.CheckBox();
            this.cbSizeKeepMode = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbDebugWindow.SuspendLayout();
            this.gbScenarioScreen.SuspendLayout();
            this.gbRoleList.SuspendLayout();
            this.pnlRoleList.SuspendLayout();
            this.gbRoleRead.SuspendLayout();
            this.gbEditRole.SuspendLayout();
            this.gbRoleTimer.SuspendLayout();
            this.gbRoleSpecial.SuspendLayout();
            this.gbRoleMeasure.SuspendLayout();
            this.gbRoleWrite.SuspendLayout();
            this.gbRoleControl.SuspendLayout();
            this.gbFileContorol.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbModeSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.gbDebugWindow, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.gbScenarioScreen, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbRoleList, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbFileContorol, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbModeSetting, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // gbDebugWindow
            // 
            this.gbDebugWindow.BackColor = System.Drawing.Color.DimGray;
            this.gbDebugWindow.Controls.Add(this.cbLogMode);
            this.gbDebugWindow.Controls.Add(this.cbEnglishMode);
            this.gbDebugWindow.Controls.Add(this.cbDebugMode);
            this.gbDebugWindow.Controls.Add(this.cbMasterMode);
            resources.ApplyResources(this.gbDebugWindow, "gbDebugWindow");
            this.gbDebugWindow.ForeColor = System.Drawing.Color.LightGray;
            this.gbDebugWindow.Name = "gbDebugWindow";
            this.gbDebugWindow.TabStop = false;
            // 
            // cbLogMode
            // 
            resources.ApplyResources(this.cbLogMode, "cbLogMode");
            this.cbLogMode.ForeColor = System.Drawing.Color.LightGray;
            this.cbLogMode.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.cbLogMode.Name = "cbLogMode";
            this.cbLogMode.UseVisualStyleBackColor = true;
            this.cbLogMode.CheckedChanged += new System.EventHandler(this.cbLogMode_CheckedChanged);
            // 
            // cbEnglishMode
            // 
            resources.ApplyResources(this.cbEnglishMode, "cbEnglishMode");
            this.cbEnglishMode.ForeColor = System.Drawing.Color.LightGray;
            this.cbEnglishMode.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.cbEnglishMode.Name = "cbEnglishMode";
            this.cbEnglishMode.UseVisualStyleBackColor = true;
            this.cbEnglishMode.CheckedChanged += new System.EventHandler(this.cbEnglishMode_CheckedChanged);
            // 
            // cbDebugMode
            // 
            resources.ApplyResources(this.cbDebugMode, "cbDebugMode");
            this.cbDebugMode.ForeColor = System.Drawing.Color.LightGray;
            this.cbDebugMode.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.cbDebugMode.Name = "cbDebugMode";
            this.cbDebugMode.UseVisualStyleBackColor = true;
            this.cbDebugMode.CheckedChanged += new System.EventHandler(this.cbDebugMode_CheckedChanged);
            // 
            // cbMasterMode
            // 
            resources.ApplyResources(this.cbMasterMode, "cbMasterMode");
            this.cbMasterMode.ForeColor = System.Drawing.Color.LightGray;
            this.cbMasterMode.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.cbMasterMode.Name = "cbMasterMode";
            this.cbMasterMode.UseVisualStyleBackColor = true;
            this.cbMasterMode.CheckedChanged += new System.EventHandler(this.cbMasterMode_CheckedChanged);
            // 
            // gbScenarioScreen
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbScenarioScreen, 2);
            this.gbScenarioScreen.Controls.Add(this.lvScenarioScreen);
            resources.ApplyResources(this.gbScenarioScreen, "gbScenarioScreen");
            this.gbScenarioScreen.Name = "gbScenarioScreen";
            this.tableLayoutPanel1.SetRowSpan(this.gbScenarioScreen, 4);
            this.gbScenarioScreen.TabStop = false;
            // 
            // lvScenarioScreen
            // 
            this.lvScenarioScreen.BackColor = System.Drawing.Color.White;
            this.lvScenarioScreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lvScenarioScreen, "lvScenarioScreen");
            this.lvScenarioScreen.FullRowSelect = true;
            this.lvScenarioScreen.GridLines = true;
            this.lvScenarioScreen.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvScenarioScreen.Name = "lvScenarioScreen";
            this.lvScenarioScreen.UseCompatibleStateImageBehavior = false;
            // 
            // gbRoleList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbRoleList, 2);
            this.gbRoleList.Controls.Add(this.pnlRoleList);
            resources.ApplyResources(this.gbRoleList, "gbRoleList");
            this.gbRoleList.Name = "gbRoleList";
            this.tableLayoutPanel1.SetRowSpan(this.gbRoleList, 4);
            this.gbRoleList.TabStop = false;
            // 
            // pnlRoleList
            // 
            resources.ApplyResources(this.pnlRoleList, "pnlRoleList");
            this.pnlRoleList.Controls.Add(this.gbRoleRead);
            this.pnlRoleList.Controls.Add(this.gbEditRole);
            this.pnlRoleList.Controls.Add(this.gbRoleTimer);
            this.pnlRoleList.Controls.Add(this.gbRoleSpecial);
            this.pnlRoleList.Controls.Add(this.gbRoleMeasure);
            this.pnlRoleList.Controls.Add(this.gbRoleWrite);
            this.pnlRoleList.Controls.Add(this.gbRoleControl);
            this.pnlRoleList.Name = "pnlRoleList";
            // 
            // gbRoleRead
            // 
            this.gbRoleRead.Controls.Add(this.cmbRmodeType);
            this.gbRoleRead.Controls.Add(this.btnRallSet);
            this.gbRoleRead.Controls.Add(this.btnRmodeSet);
            this.gbRoleRead.Controls.Add(this.cmbRromType);
            this.gbRoleRead.Controls.Add(this.cmbRparaType);
            this.gbRoleRead.Controls.Add(this.btnRromSet);
            this.gbRoleRead.Controls.Add(this.btnRparaSet);
            this.gbRoleRead.Controls.Add(this.lblRallDescription);
            this.gbRoleRead.Controls.Add(this.lblRmodeDescription);
            this.gbRoleRead.Controls.Add(this.lblRromDescription);
            this.gbRoleRead.Controls.Add(this.lblRparaDescription);
            this.gbRoleRead.ForeColor = System.Drawing.Color.DarkSlateBlue;
            resources.ApplyResources(this.gbRoleRead, "gbRoleRead");
            this.gbRoleRead.Name = "gbRoleRead";
            this.gbRoleRead.TabStop = false;
            // 
            // cmbRmodeType
            // 
            this.cmbRmodeType.BackColor = System.Drawing.Color.GhostWhite;
            this.cmbRmodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbRmodeType, "cmbRmodeType");
            this.cmbRmodeType.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.cmbRmodeType.FormattingEnabled = true;
            this.cmbRmodeType.Name = "cmbRmodeType";
            // 
            // btnRallSet
            // 
            this.btnRallSet.BackColor = System.Drawing.Color.MediumPurple;
            resources.ApplyResources(this.btnRallSet, "btnRallSet");
            this.btnRallSet.ForeColor = System.Drawing.Color.GhostWhite;
            this.btnRallSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnRallSet.Name = "btnRallSet";
            this.btnRallSet.UseVisualStyleBackColor = false;
            this.btnRallSet.Click += new System.EventHandler(this.btnRallSet_Click);
            // 
            // btnRmodeSet
            // 
            this.btnRmodeSet.BackColor = System.Drawing.Color.MediumPurple;
            resources.ApplyResources(this.btnRmodeSet, "btnRmodeSet");
            this.btnRmodeSet.ForeColor = System.Drawing.Color.GhostWhite;
            this.btnRmodeSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnRmodeSet.Name = "btnRmodeSet";
            this.btnRmodeSet.UseVisualStyleBackColor = false;
            this.btnRmodeSet.Click += new System.EventHandler(this.btnRmodeSet_Click);
            // 
            // cmbRromType
            // 
            this.cmbRromType.BackColor = System.Drawing.Color.GhostWhite;
            this.cmbRromType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbRromType, "cmbRromType");
            this.cmbRromType.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.cmbRromType.FormattingEnabled = true;
            this.cmbRromType.Name = "cmbRromType";
            // 
            // cmbRparaType
            // 
            this.cmbRparaType.BackColor = System.Drawing.Color.GhostWhite;
            this.cmbRparaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbRparaType, "cmbRparaType");
            this.cmbRparaType.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.cmbRparaType.FormattingEnabled = true;
            this.cmbRparaType.Name = "cmbRparaType";
            // 
            // btnRromSet
            // 
            this.btnRromSet.BackColor = System.Drawing.Color.MediumPurple;
            resources.ApplyResources(this.btnRromSet, "btnRromSet");
            this.btnRromSet.ForeColor = System.Drawing.Color.GhostWhite;
            this.btnRromSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnRromSet.Name = "btnRromSet";
            this.btnRromSet.UseVisualStyleBackColor = false;
            this.btnRromSet.Click += new System.EventHandler(this.btnRromSet_Click);
            // 
            // btnRparaSet
            // 
            this.btnRparaSet.BackColor = System.Drawing.Color.MediumPurple;
            resources.ApplyResources(this.btnRparaSet, "btnRparaSet");
            this.btnRparaSet.ForeColor = System.Drawing.Color.GhostWhite;
            this.btnRparaSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnRparaSet.Name = "btnRparaSet";
            this.btnRparaSet.UseVisualStyleBackColor = false;
            this.btnRparaSet.Click += new System.EventHandler(this.btnRparaSet_Click);
            // 
            // lblRallDescription
            // 
            resources.ApplyResources(this.lblRallDescription, "lblRallDescription");
            this.lblRallDescription.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblRallDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblRallDescription.Name = "lblRallDescription";
            // 
            // lblRmodeDescription
            // 
            resources.ApplyResources(this.lblRmodeDescription, "lblRmodeDescription");
            this.lblRmodeDescription.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblRmodeDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblRmodeDescription.Name = "lblRmodeDescription";
            // 
            // lblRromDescription
            // 
            resources.ApplyResources(this.lblRromDescription, "lblRromDescription");
            this.lblRromDescription.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblRromDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblRromDescription.Name = "lblRromDescription";
            // 
            // lblRparaDescription
            // 
            resources.ApplyResources(this.lblRparaDescription, "lblRparaDescription");
            this.lblRparaDescription.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblRparaDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblRparaDescription.Name = "lblRparaDescription";
            // 
            // gbEditRole
            // 
            this.gbEditRole.Controls.Add(this.btnEditUndo);
            this.gbEditRole.Controls.Add(this.btnRoleDel);
            this.gbEditRole.Controls.Add(this.lblEditUndo);
            this.gbEditRole.Controls.Add(this.lblRoleDel);
            this.gbEditRole.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gbEditRole, "gbEditRole");
            this.gbEditRole.Name = "gbEditRole";
            this.gbEditRole.TabStop = false;
            // 
            // btnEditUndo
            // 
            this.btnEditUndo.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btnEditUndo, "btnEditUndo");
            this.btnEditUndo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnEditUndo.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnEditUndo.Name = "btnEditUndo";
            this.btnEditUndo.UseVisualStyleBackColor = false;
            this.btnEditUndo.Click += new System.EventHandler(this.btnEditUndo_Click);
            // 
            // btnRoleDel
            // 
            this.btnRoleDel.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btnRoleDel, "btnRoleDel");
            this.btnRoleDel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnRoleDel.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnRoleDel.Name = "btnRoleDel";
            this.btnRoleDel.UseVisualStyleBackColor = false;
            this.btnRoleDel.Click += new System.EventHandler(this.btnRoleDel_Click);
            // 
            // lblEditUndo
            // 
            resources.ApplyResources(this.lblEditUndo, "lblEditUndo");
            this.lblEditUndo.ForeColor = System.Drawing.Color.DimGray;
            this.lblEditUndo.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblEditUndo.Name = "lblEditUndo";
            // 
            // lblRoleDel
            // 
            resources.ApplyResources(this.lblRoleDel, "lblRoleDel");
            this.lblRoleDel.ForeColor = System.Drawing.Color.DimGray;
            this.lblRoleDel.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblRoleDel.Name = "lblRoleDel";
            // 
            // gbRoleTimer
            // 
            this.gbRoleTimer.Controls.Add(this.cmbLoopTimes);
            this.gbRoleTimer.Controls.Add(this.label2);
            this.gbRoleTimer.Controls.Add(this.cmbWaitTime);
            this.gbRoleTimer.Controls.Add(this.cmbLoopInterval);
            this.gbRoleTimer.Controls.Add(this.btnWaitSet);
            this.gbRoleTimer.Controls.Add(this.btnLoopSet);
            this.gbRoleTimer.Controls.Add(this.lblWaitDescription);
            this.gbRoleTimer.Controls.Add(this.lblLoopDescription);
            this.gbRoleTimer.Controls.Add(this.label1);
            this.gbRoleTimer.ForeColor = System.Drawing.Color.Peru;
            resources.ApplyResources(this.gbRoleTimer, "gbRoleTimer");
            this.gbRoleTimer.Name = "gbRoleTimer";
            this.gbRoleTimer.TabStop = false;
            // 
            // cmbLoopTimes
            // 
            this.cmbLoopTimes.BackColor = System.Drawing.Color.Linen;
            this.cmbLoopTimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLoopTimes, "cmbLoopTimes");
            this.cmbLoopTimes.ForeColor = System.Drawing.Color.Peru;
            this.cmbLoopTimes.FormattingEnabled = true;
            this.cmbLoopTimes.Name = "cmbLoopTimes";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Peru;
            this.label2.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.label2.Name = "label2";
            // 
            // cmbWaitTime
            // 
            this.cmbWaitTime.BackColor = System.Drawing.Color.Linen;
            this.cmbWaitTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbWaitTime, "cmbWaitTime");
            this.cmbWaitTime.ForeColor = System.Drawing.Color.Peru;
            this.cmbWaitTime.FormattingEnabled = true;
            this.cmbWaitTime.Name = "cmbWaitTime";
            // 
            // cmbLoopInterval
            // 
            this.cmbLoopInterval.BackColor = System.Drawing.Color.Linen;
            this.cmbLoopInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLoopInterval, "cmbLoopInterval");
            this.cmbLoopInterval.ForeColor = System.Drawing.Color.Peru;
            this.cmbLoopInterval.FormattingEnabled = true;
            this.cmbLoopInterval.Name = "cmbLoopInterval";
            // 
            // btnWaitSet
            // 
            this.btnWaitSet.BackColor = System.Drawing.Color.Peru;
            resources.ApplyResources(this.btnWaitSet, "btnWaitSet");
            this.btnWaitSet.ForeColor = System.Drawing.Color.Linen;
            this.btnWaitSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnWaitSet.Name = "btnWaitSet";
            this.btnWaitSet.UseVisualStyleBackColor = false;
            this.btnWaitSet.Click += new System.EventHandler(this.btnWaitSet_Click);
            // 
            // btnLoopSet
            // 
            this.btnLoopSet.BackColor = System.Drawing.Color.Peru;
            resources.ApplyResources(this.btnLoopSet, "btnLoopSet");
            this.btnLoopSet.ForeColor = System.Drawing.Color.Linen;
            this.btnLoopSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnLoopSet.Name = "btnLoopSet";
            this.btnLoopSet.UseVisualStyleBackColor = false;
            this.btnLoopSet.Click += new System.EventHandler(this.btnLoopSet_Click);
            // 
            // lblWaitDescription
            // 
            resources.ApplyResources(this.lblWaitDescription, "lblWaitDescription");
            this.lblWaitDescription.ForeColor = System.Drawing.Color.Peru;
            this.lblWaitDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblWaitDescription.Name = "lblWaitDescription";
            // 
            // lblLoopDescription
            // 
            resources.ApplyResources(this.lblLoopDescription, "lblLoopDescription");
            this.lblLoopDescription.ForeColor = System.Drawing.Color.Peru;
            this.lblLoopDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblLoopDescription.Name = "lblLoopDescription";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Peru;
            this.label1.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.label1.Name = "label1";
            // 
            // gbRoleSpecial
            // 
            this.gbRoleSpecial.Controls.Add(this.cmbSpecialType);
            this.gbRoleSpecial.Controls.Add(this.btnSpecialSet);
            this.gbRoleSpecial.Controls.Add(this.lblCallDescription);
            this.gbRoleSpecial.ForeColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gbRoleSpecial, "gbRoleSpecial");
            this.gbRoleSpecial.Name = "gbRoleSpecial";
            this.gbRoleSpecial.TabStop = false;
            // 
            // cmbSpecialType
            // 
            this.cmbSpecialType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbSpecialType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSpecialType, "cmbSpecialType");
            this.cmbSpecialType.ForeColor = System.Drawing.Color.DimGray;
            this.cmbSpecialType.FormattingEnabled = true;
            this.cmbSpecialType.Name = "cmbSpecialType";
            // 
            // btnSpecialSet
            // 
            this.btnSpecialSet.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btnSpecialSet, "btnSpecialSet");
            this.btnSpecialSet.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnSpecialSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnSpecialSet.Name = "btnSpecialSet";
            this.btnSpecialSet.UseVisualStyleBackColor = false;
            this.btnSpecialSet.Click += new System.EventHandler(this.btnSpecialSet_Click);
            // 
            // lblCallDescription
            // 
            resources.ApplyResources(this.lblCallDescription, "lblCallDescription");
            this.lblCallDescription.ForeColor = System.Drawing.Color.DimGray;
            this.lblCallDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblCallDescription.Name = "lblCallDescription";
            // 
            // gbRoleMeasure
            // 
            this.gbRoleMeasure.Controls.Add(this.cmbTempType);
            this.gbRoleMeasure.Controls.Add(this.btnTempSet);
            this.gbRoleMeasure.Controls.Add(this.btnMoisSet);
            this.gbRoleMeasure.Controls.Add(this.cmbMoisRange);
            this.gbRoleMeasure.Controls.Add(this.cmbMoisHL);
            this.gbRoleMeasure.Controls.Add(this.lblTempDescription);
            this.gbRoleMeasure.Controls.Add(this.lblMoisDescription);
            this.gbRoleMeasure.ForeColor = System.Drawing.Color.IndianRed;
            resources.ApplyResources(this.gbRoleMeasure, "gbRoleMeasure");
            this.gbRoleMeasure.Name = "gbRoleMeasure";
            this.gbRoleMeasure.TabStop = false;
            // 
            // cmbTempType
            // 
            this.cmbTempType.BackColor = System.Drawing.Color.MistyRose;
            this.cmbTempType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTempType, "cmbTempType");
            this.cmbTempType.ForeColor = System.Drawing.Color.IndianRed;
            this.cmbTempType.FormattingEnabled = true;
            this.cmbTempType.Name = "cmbTempType";
            // 
            // btnTempSet
            // 
            this.btnTempSet.BackColor = System.Drawing.Color.LightCoral;
            resources.ApplyResources(this.btnTempSet, "btnTempSet");
            this.btnTempSet.ForeColor = System.Drawing.Color.LavenderBlush;
            this.btnTempSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnTempSet.Name = "btnTempSet";
            this.btnTempSet.UseVisualStyleBackColor = false;
            this.btnTempSet.Click += new System.EventHandler(this.btnTempSet_Click);
            // 
            // btnMoisSet
            // 
            this.btnMoisSet.BackColor = System.Drawing.Color.LightCoral;
            resources.ApplyResources(this.btnMoisSet, "btnMoisSet");
            this.btnMoisSet.ForeColor = System.Drawing.Color.LavenderBlush;
            this.btnMoisSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnMoisSet.Name = "btnMoisSet";
            this.btnMoisSet.UseVisualStyleBackColor = false;
            this.btnMoisSet.Click += new System.EventHandler(this.btnMoisSet_Click);
            // 
            // cmbMoisRange
            // 
            this.cmbMoisRange.BackColor = System.Drawing.Color.MistyRose;
            this.cmbMoisRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbMoisRange, "cmbMoisRange");
            this.cmbMoisRange.ForeColor = System.Drawing.Color.IndianRed;
            this.cmbMoisRange.FormattingEnabled = true;
            this.cmbMoisRange.Name = "cmbMoisRange";
            // 
            // cmbMoisHL
            // 
            this.cmbMoisHL.BackColor = System.Drawing.Color.MistyRose;
            this.cmbMoisHL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbMoisHL, "cmbMoisHL");
            this.cmbMoisHL.ForeColor = System.Drawing.Color.IndianRed;
            this.cmbMoisHL.FormattingEnabled = true;
            this.cmbMoisHL.Name = "cmbMoisHL";
            // 
            // lblTempDescription
            // 
            resources.ApplyResources(this.lblTempDescription, "lblTempDescription");
            this.lblTempDescription.ForeColor = System.Drawing.Color.IndianRed;
            this.lblTempDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblTempDescription.Name = "lblTempDescription";
            // 
            // lblMoisDescription
            // 
            resources.ApplyResources(this.lblMoisDescription, "lblMoisDescription");
            this.lblMoisDescription.ForeColor = System.Drawing.Color.IndianRed;
            this.lblMoisDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblMoisDescription.Name = "lblMoisDescription";
            // 
            // gbRoleWrite
            // 
            this.gbRoleWrite.Controls.Add(this.cmbWmodeValue);
            this.gbRoleWrite.Controls.Add(this.cmbWmodeType);
            this.gbRoleWrite.Controls.Add(this.btnWallSet);
            this.gbRoleWrite.Controls.Add(this.btnWmodeSet);
            this.gbRoleWrite.Controls.Add(this.tbWromValue);
            this.gbRoleWrite.Controls.Add(this.tbWparaValue);
            this.gbRoleWrite.Controls.Add(this.cmbWromType);
            this.gbRoleWrite.Controls.Add(this.cmbWparaType);
            this.gbRoleWrite.Controls.Add(this.btnWromSet);
            this.gbRoleWrite.Controls.Add(this.btnWparaSet);
            this.gbRoleWrite.Controls.Add(this.lblWallDescription);
            this.gbRoleWrite.Controls.Add(this.lblWmodeDescription);
            this.gbRoleWrite.Controls.Add(this.lblWromDescription);
            this.gbRoleWrite.Controls.Add(this.lblWparaDescription);
            this.gbRoleWrite.ForeColor = System.Drawing.Color.DarkOliveGreen;
            resources.ApplyResources(this.gbRoleWrite, "gbRoleWrite");
            this.gbRoleWrite.Name = "gbRoleWrite";
            this.gbRoleWrite.TabStop = false;
            // 
            // cmbWmodeValue
            // 
            this.cmbWmodeValue.BackColor = System.Drawing.Color.Honeydew;
            this.cmbWmodeValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbWmodeValue, "cmbWmodeValue");
            this.cmbWmodeValue.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.cmbWmodeValue.FormattingEnabled = true;
            this.cmbWmodeValue.Name = "cmbWmodeValue";
            // 
            // cmbWmodeType
            // 
            this.cmbWmodeType.BackColor = System.Drawing.Color.Honeydew;
            this.cmbWmodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbWmodeType, "cmbWmodeType");
            this.cmbWmodeType.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.cmbWmodeType.FormattingEnabled = true;
            this.cmbWmodeType.Name = "cmbWmodeType";
            this.cmbWmodeType.SelectedIndexChanged += new System.EventHandler(this.cmbWmodeType_SelectedIndexChanged);
            // 
            // btnWallSet
            // 
            this.btnWallSet.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.btnWallSet, "btnWallSet");
            this.btnWallSet.ForeColor = System.Drawing.Color.Honeydew;
            this.btnWallSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnWallSet.Name = "btnWallSet";
            this.btnWallSet.UseVisualStyleBackColor = false;
            this.btnWallSet.Click += new System.EventHandler(this.btnWallSet_Click);
            // 
            // btnWmodeSet
            // 
            this.btnWmodeSet.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.btnWmodeSet, "btnWmodeSet");
            this.btnWmodeSet.ForeColor = System.Drawing.Color.Honeydew;
            this.btnWmodeSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnWmodeSet.Name = "btnWmodeSet";
            this.btnWmodeSet.UseVisualStyleBackColor = false;
            this.btnWmodeSet.Click += new System.EventHandler(this.btnWmodeSet_Click);
            // 
            // tbWromValue
            // 
            this.tbWromValue.BackColor = System.Drawing.Color.Honeydew;
            this.tbWromValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbWromValue, "tbWromValue");
            this.tbWromValue.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.tbWromValue.Name = "tbWromValue";
            // 
            // tbWparaValue
            // 
            this.tbWparaValue.BackColor = System.Drawing.Color.Honeydew;
            this.tbWparaValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbWparaValue, "tbWparaValue");
            this.tbWparaValue.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.tbWparaValue.Name = "tbWparaValue";
            // 
            // cmbWromType
            // 
            this.cmbWromType.BackColor = System.Drawing.Color.Honeydew;
            this.cmbWromType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbWromType, "cmbWromType");
            this.cmbWromType.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.cmbWromType.FormattingEnabled = true;
            this.cmbWromType.Name = "cmbWromType";
            this.cmbWromType.SelectedIndexChanged += new System.EventHandler(this.cmbWromType_SelectedIndexChanged);
            // 
            // cmbWparaType
            // 
            this.cmbWparaType.BackColor = System.Drawing.Color.Honeydew;
            this.cmbWparaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbWparaType, "cmbWparaType");
            this.cmbWparaType.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.cmbWparaType.FormattingEnabled = true;
            this.cmbWparaType.Name = "cmbWparaType";
            this.cmbWparaType.SelectedIndexChanged += new System.EventHandler(this.cmbWparaType_SelectedIndexChanged);
            // 
            // btnWromSet
            // 
            this.btnWromSet.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.btnWromSet, "btnWromSet");
            this.btnWromSet.ForeColor = System.Drawing.Color.Honeydew;
            this.btnWromSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnWromSet.Name = "btnWromSet";
            this.btnWromSet.UseVisualStyleBackColor = false;
            this.btnWromSet.Click += new System.EventHandler(this.btnWromSet_Click);
            // 
            // btnWparaSet
            // 
            this.btnWparaSet.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.btnWparaSet, "btnWparaSet");
            this.btnWparaSet.ForeColor = System.Drawing.Color.Honeydew;
            this.btnWparaSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnWparaSet.Name = "btnWparaSet";
            this.btnWparaSet.UseVisualStyleBackColor = false;
            this.btnWparaSet.Click += new System.EventHandler(this.btnWparaSet_Click);
            // 
            // lblWallDescription
            // 
            resources.ApplyResources(this.lblWallDescription, "lblWallDescription");
            this.lblWallDescription.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lblWallDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblWallDescription.Name = "lblWallDescription";
            // 
            // lblWmodeDescription
            // 
            resources.ApplyResources(this.lblWmodeDescription, "lblWmodeDescription");
            this.lblWmodeDescription.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lblWmodeDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblWmodeDescription.Name = "lblWmodeDescription";
            // 
            // lblWromDescription
            // 
            resources.ApplyResources(this.lblWromDescription, "lblWromDescription");
            this.lblWromDescription.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lblWromDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblWromDescription.Name = "lblWromDescription";
            // 
            // lblWparaDescription
            // 
            resources.ApplyResources(this.lblWparaDescription, "lblWparaDescription");
            this.lblWparaDescription.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lblWparaDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblWparaDescription.Name = "lblWparaDescription";
            // 
            // gbRoleControl
            // 
            this.gbRoleControl.Controls.Add(this.cmbLcdValue);
            this.gbRoleControl.Controls.Add(this.cmbLcdType);
            this.gbRoleControl.Controls.Add(this.cmbPowerType);
            this.gbRoleControl.Controls.Add(this.btnLcdSet);
            this.gbRoleControl.Controls.Add(this.btnPowerSet);
            this.gbRoleControl.Controls.Add(this.cmbBuzzerTime);
            this.gbRoleControl.Controls.Add(this.btnBuzzerSet);
            this.gbRoleControl.Controls.Add(this.cmbLightType);
            this.gbRoleControl.Controls.Add(this.btnLightSet);
            this.gbRoleControl.Controls.Add(this.lblLcdDescription);
            this.gbRoleControl.Controls.Add(this.lblPowerDescription);
            this.gbRoleControl.Controls.Add(this.lblBuzzerDescription);
            this.gbRoleControl.Controls.Add(this.lblLightDescription);
            this.gbRoleControl.ForeColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.gbRoleControl, "gbRoleControl");
            this.gbRoleControl.Name = "gbRoleControl";
            this.gbRoleControl.TabStop = false;
            // 
            // cmbLcdValue
            // 
            this.cmbLcdValue.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbLcdValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLcdValue, "cmbLcdValue");
            this.cmbLcdValue.ForeColor = System.Drawing.Color.SteelBlue;
            this.cmbLcdValue.FormattingEnabled = true;
            this.cmbLcdValue.Name = "cmbLcdValue";
            // 
            // cmbLcdType
            // 
            this.cmbLcdType.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbLcdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLcdType, "cmbLcdType");
            this.cmbLcdType.ForeColor = System.Drawing.Color.SteelBlue;
            this.cmbLcdType.FormattingEnabled = true;
            this.cmbLcdType.Name = "cmbLcdType";
            this.cmbLcdType.SelectedIndexChanged += new System.EventHandler(this.cmbLcdType_SelectedIndexChanged);
            // 
            // cmbPowerType
            // 
            this.cmbPowerType.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbPowerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbPowerType, "cmbPowerType");
            this.cmbPowerType.ForeColor = System.Drawing.Color.SteelBlue;
            this.cmbPowerType.FormattingEnabled = true;
            this.cmbPowerType.Name = "cmbPowerType";
            // 
            // btnLcdSet
            // 
            this.btnLcdSet.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnLcdSet, "btnLcdSet");
            this.btnLcdSet.ForeColor = System.Drawing.Color.AliceBlue;
            this.btnLcdSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnLcdSet.Name = "btnLcdSet";
            this.btnLcdSet.UseVisualStyleBackColor = false;
            this.btnLcdSet.Click += new System.EventHandler(this.btnLcdSet_Click);
            // 
            // btnPowerSet
            // 
            this.btnPowerSet.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnPowerSet, "btnPowerSet");
            this.btnPowerSet.ForeColor = System.Drawing.Color.AliceBlue;
            this.btnPowerSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnPowerSet.Name = "btnPowerSet";
            this.btnPowerSet.UseVisualStyleBackColor = false;
            this.btnPowerSet.Click += new System.EventHandler(this.btnPowerSet_Click);
            // 
            // cmbBuzzerTime
            // 
            this.cmbBuzzerTime.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbBuzzerTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbBuzzerTime, "cmbBuzzerTime");
            this.cmbBuzzerTime.ForeColor = System.Drawing.Color.SteelBlue;
            this.cmbBuzzerTime.FormattingEnabled = true;
            this.cmbBuzzerTime.Name = "cmbBuzzerTime";
            // 
            // btnBuzzerSet
            // 
            this.btnBuzzerSet.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnBuzzerSet, "btnBuzzerSet");
            this.btnBuzzerSet.ForeColor = System.Drawing.Color.AliceBlue;
            this.btnBuzzerSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnBuzzerSet.Name = "btnBuzzerSet";
            this.btnBuzzerSet.UseVisualStyleBackColor = false;
            this.btnBuzzerSet.Click += new System.EventHandler(this.btnBuzzerSet_Click);
            // 
            // cmbLightType
            // 
            this.cmbLightType.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbLightType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLightType, "cmbLightType");
            this.cmbLightType.ForeColor = System.Drawing.Color.SteelBlue;
            this.cmbLightType.FormattingEnabled = true;
            this.cmbLightType.Name = "cmbLightType";
            // 
            // btnLightSet
            // 
            this.btnLightSet.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnLightSet, "btnLightSet");
            this.btnLightSet.ForeColor = System.Drawing.Color.AliceBlue;
            this.btnLightSet.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnLightSet.Name = "btnLightSet";
            this.btnLightSet.UseVisualStyleBackColor = false;
            this.btnLightSet.Click += new System.EventHandler(this.btnLightSet_Click);
            // 
            // lblLcdDescription
            // 
            resources.ApplyResources(this.lblLcdDescription, "lblLcdDescription");
            this.lblLcdDescription.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblLcdDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblLcdDescription.Name = "lblLcdDescription";
            // 
            // lblPowerDescription
            // 
            resources.ApplyResources(this.lblPowerDescription, "lblPowerDescription");
            this.lblPowerDescription.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPowerDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblPowerDescription.Name = "lblPowerDescription";
            // 
            // lblBuzzerDescription
            // 
            resources.ApplyResources(this.lblBuzzerDescription, "lblBuzzerDescription");
            this.lblBuzzerDescription.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblBuzzerDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblBuzzerDescription.Name = "lblBuzzerDescription";
            // 
            // lblLightDescription
            // 
            resources.ApplyResources(this.lblLightDescription, "lblLightDescription");
            this.lblLightDescription.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblLightDescription.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblLightDescription.Name = "lblLightDescription";
            // 
            // gbFileContorol
            // 
            this.gbFileContorol.Controls.Add(this.panel1);
            resources.ApplyResources(this.gbFileContorol, "gbFileContorol");
            this.gbFileContorol.Name = "gbFileContorol";
            this.tableLayoutPanel1.SetRowSpan(this.gbFileContorol, 2);
            this.gbFileContorol.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnExitApplication);
            this.panel1.Controls.Add(this.lblControlBox);
            this.panel1.Controls.Add(this.lblExitApplication);
            this.panel1.Controls.Add(this.btnControlBox);
            this.panel1.Controls.Add(this.lblNewScenario);
            this.panel1.Controls.Add(this.btnNewSenario);
            this.panel1.Controls.Add(this.lblReeditScenario);
            this.panel1.Controls.Add(this.btnSaveScenario);
            this.panel1.Controls.Add(this.lblSaveScenario);
            this.panel1.Controls.Add(this.btnReeditScenario);
            this.panel1.Name = "panel1";
            // 
            // btnExitApplication
            // 
            this.btnExitApplication.BackColor = System.Drawing.Color.White;
            this.btnExitApplication.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.btnExitApplication, "btnExitApplication");
            this.btnExitApplication.ForeColor = System.Drawing.Color.DimGray;
            this.btnExitApplication.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnExitApplication.Name = "btnExitApplication";
            this.btnExitApplication.UseVisualStyleBackColor = false;
            this.btnExitApplication.Click += new System.EventHandler(this.btnExitApplication_Click);
            // 
            // lblControlBox
            // 
            resources.ApplyResources(this.lblControlBox, "lblControlBox");
            this.lblControlBox.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lblControlBox.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblControlBox.Name = "lblControlBox";
            // 
            // lblExitApplication
            // 
            resources.ApplyResources(this.lblExitApplication, "lblExitApplication");
            this.lblExitApplication.ForeColor = System.Drawing.Color.DimGray;
            this.lblExitApplication.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblExitApplication.Name = "lblExitApplication";
            // 
            // btnControlBox
            // 
            this.btnControlBox.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnControlBox, "btnControlBox");
            this.btnControlBox.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.btnControlBox.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnControlBox.Name = "btnControlBox";
            this.btnControlBox.UseVisualStyleBackColor = false;
            this.btnControlBox.Click += new System.EventHandler(this.btnControlBox_Click);
            // 
            // lblNewScenario
            // 
            resources.ApplyResources(this.lblNewScenario, "lblNewScenario");
            this.lblNewScenario.ForeColor = System.Drawing.Color.IndianRed;
            this.lblNewScenario.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblNewScenario.Name = "lblNewScenario";
            // 
            // btnNewSenario
            // 
            this.btnNewSenario.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnNewSenario, "btnNewSenario");
            this.btnNewSenario.ForeColor = System.Drawing.Color.IndianRed;
            this.btnNewSenario.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnNewSenario.Name = "btnNewSenario";
            this.btnNewSenario.UseVisualStyleBackColor = false;
            this.btnNewSenario.Click += new System.EventHandler(this.btnNewSenario_Click);
            // 
            // lblReeditScenario
            // 
            resources.ApplyResources(this.lblReeditScenario, "lblReeditScenario");
            this.lblReeditScenario.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblReeditScenario.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblReeditScenario.Name = "lblReeditScenario";
            // 
            // btnSaveScenario
            // 
            this.btnSaveScenario.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnSaveScenario, "btnSaveScenario");
            this.btnSaveScenario.ForeColor = System.Drawing.Color.Peru;
            this.btnSaveScenario.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnSaveScenario.Name = "btnSaveScenario";
            this.btnSaveScenario.UseVisualStyleBackColor = false;
            this.btnSaveScenario.Click += new System.EventHandler(this.btnSaveScenario_Click);
            // 
            // lblSaveScenario
            // 
            resources.ApplyResources(this.lblSaveScenario, "lblSaveScenario");
            this.lblSaveScenario.ForeColor = System.Drawing.Color.Peru;
            this.lblSaveScenario.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.lblSaveScenario.Name = "lblSaveScenario";
            // 
            // btnReeditScenario
            // 
            this.btnReeditScenario.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnReeditScenario, "btnReeditScenario");
            this.btnReeditScenario.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnReeditScenario.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.btnReeditScenario.Name = "btnReeditScenario";
            this.btnReeditScenario.UseVisualStyleBackColor = false;
            this.btnReeditScenario.Click += new System.EventHandler(this.btnReeditScenario_Click);
            // 
            // gbModeSetting
            // 
            this.gbModeSetting.Controls.Add(this.cbOverwriteEditMode);
            this.gbModeSetting.Controls.Add(this.cbColorMode);
            this.gbModeSetting.Controls.Add(this.cbSizeKeepMode);
            resources.ApplyResources(this.gbModeSetting, "gbModeSetting");
            this.gbModeSetting.Name = "gbModeSetting";
            this.gbModeSetting.TabStop = false;
            // 
            // cbOverwriteEditMode
            // 
            resources.ApplyResources(this.cbOverwriteEditMode, "cbOverwriteEditMode");
            this.cbOverwriteEditMode.ForeColor = System.Drawing.Color.DimGray;
            this.cbOverwriteEditMode.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.cbOverwriteEditMode.Name = "cbOverwriteEditMode";
            this.cbOverwriteEditMode.UseVisualStyleBackColor = true;
            this.cbOverwriteEditMode.CheckedChanged += new System.EventHandler(this.cbOverwriteEditMode_CheckedChanged);
            // 
            // cbColorMode
            // 
            resources.ApplyResources(this.cbColorMode, "cbColorMode");
            this.cbColorMode.ForeColor = System.Drawing.Color.DimGray;
            this.cbColorMode.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.cbColorMode.Name = "cbColorMode";
            this.cbColorMode.UseVisualStyleBackColor = false;
            this.cbColorMode.CheckedChanged += new System.EventHandler(this.cbColorMode_CheckedChanged);
            // 
            // cbSizeKeepMode
            // 
            resources.ApplyResources(this.cbSizeKeepMode, "cbSizeKeepMode");
            this.cbSizeKeepMode.ForeColor = System.Drawing.Color.DimGray;
            this.cbSizeKeepMode.ImageKey = global::MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
            this.cbSizeKeepMode.Name = "cbSizeKeepMode";
            this.cbSizeKeepMode.UseVisualStyleBackColor = true;
            this.cbSizeKeepMode.CheckedChanged += new System.EventHandler(this.cbSizeKeepMode_CheckedChanged);
            // 
            // ScenarioWriter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.Name = "ScenarioWriter";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ScenarioWriter_FormClosed);
            this.Load += new System.EventHandler(this.ScenarioWriter_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbDebugWindow.ResumeLayout(false);
            this.gbDebugWindow.PerformLayout();
            this.gbScenarioScreen.ResumeLayout(false);
            this.gbRoleList.ResumeLayout(false);
            this.gbRoleList.PerformLayout();
            this.pnlRoleList.ResumeLayout(false);
            this.gbRoleRead.ResumeLayout(false);
            this.gbRoleRead.PerformLayout();
            this.gbEditRole.ResumeLayout(false);
            this.gbEditRole.PerformLayout();
            this.gbRoleTimer.ResumeLayout(false);
            this.gbRoleTimer.PerformLayout();
            this.gbRoleSpecial.ResumeLayout(false);
            this.gbRoleSpecial.PerformLayout();
            this.gbRoleMeasure.ResumeLayout(false);
            this.gbRoleMeasure.PerformLayout();
            this.gbRoleWrite.ResumeLayout(false);
            this.gbRoleWrite.PerformLayout();
            this.gbRoleControl.ResumeLayout(false);
            this.gbRoleControl.PerformLayout();
            this.gbFileContorol.ResumeLayout(false);
            this.gbFileContorol.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbModeSetting.ResumeLayout(false);
            this.gbModeSetting.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
