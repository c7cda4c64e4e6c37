/*
 * Keeps a device scenario file and a five-column ListView of its steps in step with each other,
 * and edits that file one step at a time. SetScenarioLine rewrites the file in EditScenario
 * through a temporary copy and then calls DrawingList. DrawingList rebuilds the list from the
 * file, feeding each file line to ScenarioViewSet, which decodes it into series, class, option and
 * value. The methods share the SelectedLine index, the ListInstructionMemory instruction, the MSB
 * memories for word values and the WordLsbInsert toggle. FocusCheckLsb and
 * CheckSelectLineCharacter keep a two-line word value (an MSB line followed by an LSB line) edited
 * as one unit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace ScenarioWriter
{
    public partial class ScenarioWriter : Form

    {
        /*[Shared values of Public sub]*/
        bool WordLsbInsert = false;
        bool DebugMode = false;
        bool MasterMode = false;
        bool EnglishMode = false;
        bool LogMode = false;
        bool ColorMode = true;
        bool SizeKeepMode = false;
        bool OverwriteEditMode = false;
        System.Drawing.Size FormSize = new System.Drawing.Size();
        string LastFilePath = "";
        //開いたシナリオにステップとして読めない行があったか
        bool AbnormalLine = false;
        //書込み・読出しcmbの項目(パラメータはアドレス01から、ROMは10から順に)、モードの種類と書込みモードの設定値
        string[] ParaTypeItems = { "MeasureTimes", "UpperLimit", "LowerLimit" };
        /// <summary>
        /// Names shown for EEPROM addresses: ScenarioViewSet maps hex address 0x10 to index 0, so
        /// "11" gives KH_R1; parameter names in ParaTypeItems are mapped the same way from address
        /// 0x01.
        /// </summary>
        string[] RomTypeItems = { "ReferenceVoltage", "KH_R1", "KH_R2", "KH_R3", "KH_R4", "KH_R5", "KH_R6", "KH_R7", "KH_R8" };
        /// <summary>
        /// Index 0 is chosen by the code "Ms" in a mode line and index 1 by any other code; the
        /// same index selects the value list in ModeValueItems.
        /// </summary>
        string[] ModeTypeItems = { "MeasureMode", "DisplayMode" };
        /// <summary>
        /// Indexed first by mode type and then by the two-digit value code of a write-mode line, so
        /// MeasureMode with code "01" shows "Continuous".
        /// </summary>
        string[][] ModeValueItems = { new string[] { "Single", "Continuous" }, new string[] { "Moisture", "Temperature" } };
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlRoleList;
        private System.Windows.Forms.GroupBox gbFileContorol;
        private System.Windows.Forms.GroupBox gbModeSetting;
        private System.Windows.Forms.GroupBox gbRoleList;
        private System.Windows.Forms.GroupBox gbRoleMeasure;
        private System.Windows.Forms.GroupBox gbRoleRead;
        private System.Windows.Forms.GroupBox gbRoleSpecial;
        private System.Windows.Forms.GroupBox gbDebugWindow;
        private System.Windows.Forms.Button btnMoisSet;
        private System.Windows.Forms.Button btnTempSet;
        private System.Windows.Forms.Button btnSpecialSet;
        private System.Windows.Forms.CheckBox cbColorMode;
        private System.Windows.Forms.CheckBox cbSizeKeepMode;
        private System.Windows.Forms.CheckBox cbMasterMode;
        private System.Windows.Forms.ComboBox cmbTempType;
        private System.Windows.Forms.ComboBox cmbMoisRange;
        private System.Windows.Forms.ComboBox cmbMoisHL;
        private System.Windows.Forms.ComboBox cmbSpecialType;
        private System.Windows.Forms.ComboBox cmbRmodeType;
        private System.Windows.Forms.ComboBox cmbRromType;
        private System.Windows.Forms.ComboBox cmbRparaType;
        private System.Windows.Forms.Button btnRallSet;
        private System.Windows.Forms.Button btnRmodeSet;
        private System.Windows.Forms.Button btnRromSet;
        private System.Windows.Forms.Button btnRparaSet;
        private System.Windows.Forms.Label lblTempDescription;
        private System.Windows.Forms.Label lblMoisDescription;
        private System.Windows.Forms.Label lblCallDescription;
        private System.Windows.Forms.Label lblRallDescription;
        private System.Windows.Forms.Label lblRmodeDescription;
        private System.Windows.Forms.Label lblRromDescription;
        private System.Windows.Forms.Label lblRparaDescription;
        private System.Windows.Forms.CheckBox cbDebugMode;
        private System.Windows.Forms.GroupBox gbEditRole;
        private System.Windows.Forms.Label lblRoleDel;
        private System.Windows.Forms.Button btnRoleDel;
        private System.Windows.Forms.GroupBox gbScenarioScreen;
        private System.Windows.Forms.GroupBox gbRoleTimer;
        private System.Windows.Forms.ComboBox cmbLoopTimes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbWaitTime;
        private System.Windows.Forms.ComboBox cmbLoopInterval;
        private System.Windows.Forms.Button btnWaitSet;
        private System.Windows.Forms.Button btnLoopSet;
        private System.Windows.Forms.Label lblWaitDescription;
        private System.Windows.Forms.Label lblLoopDescription;
        private System.Windows.Forms.GroupBox gbRoleWrite;
        private System.Windows.Forms.ComboBox cmbWmodeValue;
        private System.Windows.Forms.ComboBox cmbWmodeType;
        private System.Windows.Forms.Button btnWallSet;
        private System.Windows.Forms.Button btnWmodeSet;
        private System.Windows.Forms.TextBox tbWromValue;
        private System.Windows.Forms.TextBox tbWparaValue;
        private System.Windows.Forms.ComboBox cmbWromType;
        private System.Windows.Forms.ComboBox cmbWparaType;
        private System.Windows.Forms.Button btnWromSet;
        private System.Windows.Forms.Button btnWparaSet;
        private System.Windows.Forms.Label lblWallDescription;
        private System.Windows.Forms.Label lblWmodeDescription;
        private System.Windows.Forms.Label lblWromDescription;
        private System.Windows.Forms.Label lblWparaDescription;
        private System.Windows.Forms.GroupBox gbRoleControl;
        private System.Windows.Forms.ComboBox cmbLcdValue;
        private System.Windows.Forms.ComboBox cmbLcdType;
        private System.Windows.Forms.ComboBox cmbPowerType;
        private System.Windows.Forms.Button btnLcdSet;
        private System.Windows.Forms.Button btnPowerSet;
        private System.Windows.Forms.ComboBox cmbBuzzerTime;
        private System.Windows.Forms.Button btnBuzzerSet;
        private System.Windows.Forms.ComboBox cmbLightType;
        private System.Windows.Forms.Button btnLightSet;
        private System.Windows.Forms.Label lblLcdDescription;
        private System.Windows.Forms.Label lblPowerDescription;
        private System.Windows.Forms.Label lblBuzzerDescription;
        private System.Windows.Forms.Label lblLightDescription;
        private System.Windows.Forms.CheckBox cbOverwriteEditMode;
        private System.Windows.Forms.Button btnEditUndo;
        private System.Windows.Forms.Label lblEditUndo;
        private System.Windows.Forms.CheckBox cbEnglishMode;
        private System.Windows.Forms.ListView lvScenarioScreen;
        private System.Windows.Forms.CheckBox cbLogMode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExitApplication;
        private System.Windows.Forms.Label lblControlBox;
        private System.Windows.Forms.Label lblExitApplication;
        private System.Windows.Forms.Button btnControlBox;
        private System.Windows.Forms.Label lblNewScenario;
        private System.Windows.Forms.Button btnNewSenario;
        private System.Windows.Forms.Label lblReeditScenario;
        private System.Windows.Forms.Button btnSaveScenario;
        private System.Windows.Forms.Label lblSaveScenario;
        private System.Windows.Forms.Button btnReeditScenario;
        /// <summary>
        /// Rebuilds the whole list from scratch: "Initial" draws a fixed starting scenario (with
        /// three extra register steps when MasterMode is on), "Redraw" repeats the last remembered
        /// instruction, and any other instruction reads the rows from the EditScenario file.
        /// </summary>
        public void DrawingList(string instruction)
        {
            // Counts the rows drawn so far; it ends as the index of the EOF row, which is numbered
            // no + 1 for display.
            int no = 0;
            System.Console.WriteLine("[SW-List][DrawList]" + CmInf + "Started-DrawList");
            //ReDrawingの場合、前回の画面を復元(ジャンプ)
            if (instruction == "Redraw")
            {
                // Redraw reuses the instruction remembered from the last non-redraw call, so the
                // same kind of list is produced again.
                instruction = ListInstructionMemory;
                System.Console.WriteLine("[SW-List][DrawList]" + CmInf + "Detected-Redraw(ReloadPreInstruction)");
            }
            //リストビューの機能を設定
            lvScenarioScreen.View = System.Windows.Forms.View.Details;
            //複数選択不可
            lvScenarioScreen.MultiSelect = false;
            //既存の項目、列をすべて削除
            lvScenarioScreen.Items.Clear();
            // Columns are cleared as well as items, because the five headers are added again on
            // every call and would otherwise pile up.
            lvScenarioScreen.Columns.Clear();
            //リストに表示する列のヘッダと幅を指定
            System.Windows.Forms.ColumnHeader columnA = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnB = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnC = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnD = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnE = new System.Windows.Forms.ColumnHeader();
            // The widths are fixed pixel values; the text of the other four headers comes from the
            // resource strings, so it follows the resource language.
            columnA.Text = "No.";
            columnA.Width = 40;
            columnB.Text = MDRX1_ScenarioWriter.Properties.Resources.listSeries;
            columnB.Width = 70;
            columnC.Text = MDRX1_ScenarioWriter.Properties.Resources.listClass;
            columnC.Width = 100;
            columnD.Text = MDRX1_ScenarioWriter.Properties.Resources.listOption;
            columnD.Width = 155;
            columnE.Text = MDRX1_ScenarioWriter.Properties.Resources.listValue;
            columnE.Width = 100;
            //リストビューに列を追加
            lvScenarioScreen.Columns.Add(columnA);
            lvScenarioScreen.Columns.Add(columnB);
            lvScenarioScreen.Columns.Add(columnC);
            lvScenarioScreen.Columns.Add(columnD);
            lvScenarioScreen.Columns.Add(columnE);
            //初回描画(「新規」の場合)
            if (instruction == "Initial")
            {
                //リストに表示する項目を指定
                System.Windows.Forms.ListViewItem listviewitem;
                //水分測定
                listviewitem = lvScenarioScreen.Items.Add("1");
                listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listSeriesMeasure);
                listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listClassMois);
                listviewitem.SubItems.Add("High,Range1");
                listviewitem.SubItems.Add("-");
                // The first argument is the colour letter (M, I, T, W, R, S), the same letter a
                // saved line starts with; the second is the 0-based row index.
                ListColorSet("M", 0);
                //照明LED点灯モード
                listviewitem = lvScenarioScreen.Items.Add("2");
                listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listSeriesIO);
                listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listClassLight);
                listviewitem.SubItems.Add("ON");
                listviewitem.SubItems.Add("-");
                ListColorSet("I", 1);
                //タイマーループモード
                listviewitem = lvScenarioScreen.Items.Add("3");
                listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listSeriesTimer);
                listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listClassLoop);
                listviewitem.SubItems.Add("255" + MDRX1_ScenarioWriter.Properties.Resources.listUnitTimes + ",1min" + MDRX1_ScenarioWriter.Properties.Resources.listUnitInterval);
                listviewitem.SubItems.Add("-");
                ListColorSet("T", 2);
                // Three fixed rows, so the EOF row sits at index 3 and is numbered 4 unless
                // MasterMode adds rows.
                no = 3;
                //マスターモードはレジスタ操作可能
                if (MasterMode)
                {
                    //参照電圧書込み
                    listviewitem = lvScenarioScreen.Items.Add("4");
                    listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listSeriesWrite);
                    listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listClassRom);
                    listviewitem.SubItems.Add("ReferenceVoltage");
                    listviewitem.SubItems.Add("30");
                    ListColorSet("W", 3);
                    //EEPROM読出し
                    listviewitem = lvScenarioScreen.Items.Add("5");
                    listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listSeriesRead);
                    listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom);
                    listviewitem.SubItems.Add("KH_R1");
                    listviewitem.SubItems.Add("-");
                    ListColorSet("R", 4);
                    //校正モード
                    listviewitem = lvScenarioScreen.Items.Add("6");
                    listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listSeriesSpecial);
                    listviewitem.SubItems.Add(MDRX1_ScenarioWriter.Properties.Resources.listClassCalibrationMode);
                    listviewitem.SubItems.Add("-");
                    listviewitem.SubItems.Add("-");
                    ListColorSet("S", 5);
                    //追加入力行を改めるためのNo.付け替え
                    no = 6;
                }
                //EOF
                listviewitem = lvScenarioScreen.Items.Add((no + 1).ToString());
                listviewitem.SubItems.Add("EOF");
                listviewitem.SubItems.Add("");
                listviewitem.SubItems.Add("");
                listviewitem.SubItems.Add("");
                // The row index passed here is no, because the EOF row was added at index no, e.g.
                // index 6 with MasterMode on.
                ListColorSet("S", no);
                System.Console.WriteLine("[SW-List][DrawList]" + CmInf + "Drawn-InitialList");
            }
            //初回以外は「既存呼出し」で「変更」or「追加」or「再編集」
            else
            {
                //保存シナリオを読み込み
                StreamReader sr = new StreamReader(EditScenario, System.Text.Encoding.Default);
                // Cleared before parsing so that the flag reports only lines of this file that
                // could not be decoded; ScenarioViewSet sets it.
                AbnormalLine = false;
                while (sr.Peek() >= 0)
                {
                    string str = sr.ReadLine();
                    // Each file line becomes exactly one row, including undecodable ones, so row
                    // index and file line index stay equal; SetScenarioLine and
                    // CheckSelectLineCharacter depend on that.
                    ScenarioViewSet(str, no);
                    no++;
                }
                sr.Close();
                //EOF
                System.Windows.Forms.ListViewItem listviewitem;
                listviewitem = lvScenarioScreen.Items.Add((no + 1).ToString());
                listviewitem.SubItems.Add("EOF");
                listviewitem.SubItems.Add("");
                listviewitem.SubItems.Add("");
                listviewitem.SubItems.Add("");
                ListColorSet("S", no);
                //選択行があればその行を再び選択状態にする(取消しで行が減った場合は選択なし)
                if (SelectedLine >= 0 && SelectedLine < lvScenarioScreen.Items.Count)
                {
                    //リストで選択状態行を選択状態にする
                    lvScenarioScreen.Items[SelectedLine].Selected = true;
                    //リストオブジェクトを、追加イベント発生に起因する強制リセット解除
                    lvScenarioScreen.Items[SelectedLine].Focused = true;
                    //リストオブジェクトを、描画更新/上下キー操作用にFocus再喚起
                    lvScenarioScreen.Select();
                    lvScenarioScreen.Focus();
                    //選択を見えるように強制描画
                    lvScenarioScreen.EnsureVisible(SelectedLine);
                    System.Console.WriteLine("[SW-List][DrawList]" + CmInf + "ReFocused-SelectedLine=" + SelectedLine);
                }
                //選択行が無ければEOF行を見えるようにする
                else
                {
                    // With no valid selection, or after an undo left SelectedLine past the new
                    // end, the list scrolls to the EOF row at index no instead.
                    lvScenarioScreen.EnsureVisible(no);
                }
                System.Console.WriteLine("[SW-List][DrawList]" + CmInf + "Drawn-NormalList");
            }
            //再描画の場合は選択位置/操作情報をそのままに
            if (instruction != "Redraw")
            {
                // On a redraw, instruction has already been replaced by the remembered value, so
                // this writes the same value back.
                ListInstructionMemory = instruction;
            }
            System.Console.WriteLine("[SW-List][DrawList]" + CmInf + "Ended-DrawList");
        }
        //選択行がWordLsbならひとつ上の行を選択状態にする
        private void FocusCheckLsb()
        {
            System.Console.WriteLine("[SW-List][FocusChk]" + CmInf + "Started-FocusCheckLsb");
            //SelectedLineへの格納(何も見えない処理だから丁寧に)
            if (lvScenarioScreen.SelectedItems.Count != 0 && lvScenarioScreen.FocusedItem != null)
            {
                // FocusedItem is used only while some item is selected; otherwise SelectedLine
                // becomes -1, which the other methods treat as no selection.
                SelectedLine = lvScenarioScreen.FocusedItem.Index;
                System.Console.WriteLine("[SW-List][FocusChk]" + CmInf + "SetSelectedLine-SelectedLine=" + SelectedLine);
            }
            else
            {
                SelectedLine = -1;
                System.Console.WriteLine("[SW-List][FocusChk]" + CmInf + "SetSelectedLine-SelectedLine=-1(NonSelect)");
            }
            //SelectedLineによるtextの滞留文字検出
            if (SelectedLine != -1 && CheckSelectLineCharacter() == "WordLsb")
            {
                // CheckSelectLineCharacter rereads the file, so this test uses the saved line, not
                // the text shown in the row.
                System.Console.WriteLine("[SW-List][FocusChk]" + CmInf + "Detected-SelectLsb");
                //選択項目を未選択状態にする
                lvScenarioScreen.Items[SelectedLine].Selected = false;
                //選択項目のFocusを外す
                lvScenarioScreen.Items[SelectedLine].Focused = false;
                lvScenarioScreen.Select();
                lvScenarioScreen.Focus();
                //選択を見えるように強制描画
                lvScenarioScreen.EnsureVisible(SelectedLine);
                System.Console.WriteLine("[SW-List][FocusChk]" + CmInf + "OutFocused-SelectedLine=" + SelectedLine);
                //一つ上を選択状態にする
                SelectedLine -= 1;
                // After the decrement SelectedLine points at the row just above the LSB line,
                // which is expected to be its MSB line.
                lvScenarioScreen.Items[SelectedLine].Selected = true;
                lvScenarioScreen.Items[SelectedLine].Focused = true;
                lvScenarioScreen.Select();
                lvScenarioScreen.Focus();
                //選択を見えるように強制描画
                lvScenarioScreen.EnsureVisible(SelectedLine);
                System.Console.WriteLine("[SW-List][FocusChk]" + CmInf + "ReFocused-SelectedLine=" + SelectedLine);
            }
            System.Console.WriteLine("[SW-List][FocusChk]" + CmInf + "Ended-FocusCheckLsb");
        }
        //シナリオファイルの1行を解析してリストに1行追加する(rowは0始まりの行番号)
        public void ScenarioViewSet(string line, int row)
        {
            // Defaults used when a command fills only some columns: Option and Value show "-", and
            // Series keeps the raw line until a command is recognised.
            string Series = line, Class = "", Option = "-", Value = "-", Color = "";
            // Only lines of exactly 10 characters get a command code; any other length leaves Cmd
            // empty, falls through to the final else and is marked abnormal.
            string Cmd = line.Length == 10 ? line.Substring(0, 3) : "";
            try
            {
                // Taken before the command checks, so it is the colour letter for every recognised
                // line; an empty line throws here and goes to the catch block.
                Color = line.Substring(0, 1);
                if (Cmd == "MMs" || Cmd == "MTp")
                {
                    Series = MDRX1_ScenarioWriter.Properties.Resources.listSeriesMeasure;
                    Class = (Cmd == "MMs") ? MDRX1_ScenarioWriter.Properties.Resources.listClassMois : MDRX1_ScenarioWriter.Properties.Resources.listClassTemp;
                    // Only moisture lines carry an option: character 3 gives High for 'H' and Low
                    // for anything else, and character 4 is the range digit, so "H1" shows
                    // "High,Range1"; a non-digit there throws and the line is marked abnormal.
                    if (Cmd == "MMs")
                        Option = (line[3] == 'H' ? "High" : "Low") + ",Range" + int.Parse(line.Substring(4, 1));
                }
                else if (Cmd == "IBl" || Cmd == "IBz" || Cmd == "IPf" || Cmd == "IRs" || Cmd == "ILd")
                {
                    Series = MDRX1_ScenarioWriter.Properties.Resources.listSeriesIO;
                    if (Cmd == "IBl")
                    {
                        Class = MDRX1_ScenarioWriter.Properties.Resources.listClassLight;
                        // Characters 3 to 6 hold the four-letter on/off code, decoded by
                        // OnOffItem.
                        Option = OnOffItem(line.Substring(3, 4));
                    }
                    else if (Cmd == "IBz")
                    {
                        Class = MDRX1_ScenarioWriter.Properties.Resources.listClassBuzzer;
                        // Characters 3 to 6 are the duration in decimal, so "0500" shows "500ms"
                        // because int.Parse drops the leading zeros.
                        Option = int.Parse(line.Substring(3, 4)) + "ms";
                    }
                    else if (Cmd == "ILd")
                    {
                        Class = MDRX1_ScenarioWriter.Properties.Resources.listClassLcd;
                        Option = (line.Substring(3, 2) == "Bl") ? "Backlight" : "Contrast";
                        // A level value has "Lv" at characters 5-6 and a two-digit level at 7-8,
                        // so "Lv03" shows "Level3"; otherwise characters 5 to 8 are read as an
                        // on/off code.
                        Value = (line.Substring(5, 2) == "Lv") ? "Level" + int.Parse(line.Substring(7, 2)) : OnOffItem(line.Substring(5, 4));
                    }
                    else
                    {
                        Class = MDRX1_ScenarioWriter.Properties.Resources.listClassPower;
                        // Both IPf and IRs fall here; every code other than IPf is shown as
                        // Restart.
                        Option = (Cmd == "IPf") ? "PowerOFF" : "Restart";
                    }
                }
                else if (Cmd.StartsWith("L") || Cmd.StartsWith("T"))
                {
                    Series = MDRX1_ScenarioWriter.Properties.Resources.listSeriesTimer;
                    if (Cmd.StartsWith("L"))
                    {
                        Class = MDRX1_ScenarioWriter.Properties.Resources.listClassLoop;
                        // Any code starting with L is a loop: characters 1-3 are the repeat count
                        // and 4-8 the interval in minutes, so "255" and "00001" show 255 times at
                        // a 1 min interval.
                        Option = int.Parse(line.Substring(1, 3)) + MDRX1_ScenarioWriter.Properties.Resources.listUnitTimes + "," + int.Parse(line.Substring(4, 5)) + "min" + MDRX1_ScenarioWriter.Properties.Resources.listUnitInterval;
                    }
                    else
                    {
                        Class = MDRX1_ScenarioWriter.Properties.Resources.listClassWait;
                        // Any other code starting with T is a wait whose characters 1 to 8 are
                        // seconds in decimal, e.g. "00000030" shows "30sec".
                        Option = int.Parse(line.Substring(1, 8)) + "sec";
                    }
                }
                else if (Cmd == "WPa" || Cmd == "WRm" || Cmd == "RPa" || Cmd == "RRm")
                {
                    //パラメータはアドレス01から、ROM(EEPROM)は10からcmbの項目順
                    int Address = Convert.ToInt32(line.Substring(3, 2), 16);
                    // The two hex address digits select the name; an address outside a table, such
                    // as "05" for a parameter, throws IndexOutOfRangeException and the line is
                    // shown as abnormal.
                    Option = (Cmd[1] == 'P') ? ParaTypeItems[Address - 0x01] : RomTypeItems[Address - 0x10];
                    if (Cmd[0] == 'R')
                    {
                        Series = MDRX1_ScenarioWriter.Properties.Resources.listSeriesRead;
                        Class = (Cmd[1] == 'P') ? MDRX1_ScenarioWriter.Properties.Resources.listClassPara : MDRX1_ScenarioWriter.Properties.Resources.listClassEeprom;
                    }
                    else
                    {
                        Series = MDRX1_ScenarioWriter.Properties.Resources.listSeriesWrite;
                        Class = (Cmd[1] == 'P') ? MDRX1_ScenarioWriter.Properties.Resources.listClassPara : MDRX1_ScenarioWriter.Properties.Resources.listClassRom;
                        string Data = line.Substring(5, 2);
                        // Characters 5-6 are one data byte in hex, so "1E" shows 30; reads show no
                        // value because only write lines carry data.
                        int DataValue = Convert.ToInt32(Data, 16);
                        Value = DataValue.ToString();
                        //ワード値：上位行(MSB)は値を覚えておき、次の下位行(LSB)でワード値を表示
                        if (line[9] == 'M')
                        {
                            // An MSB line shows no value; its byte is kept in the memory for its
                            // kind (parameter or EEPROM) until the matching LSB line is drawn.
                            Option += "(MSB)";
                            Value = "-";
                            if (Cmd[1] == 'P')
                                MsbParaMemory = Data;
                            else
                                MsbEeprMemory = Data;
                        }
                        else if (line[9] == 'L')
                        {
                            Option += "(LSB)";
                            // The word value is MSB × 256 + LSB, e.g. MSB "01" and LSB "2C" give
                            // 256 + 44 = 300; this relies on the MSB line having been drawn first,
                            // because rows are decoded in file order.
                            Value = (Convert.ToInt32((Cmd[1] == 'P') ? MsbParaMemory : MsbEeprMemory, 16) * 256 + DataValue).ToString();
                        }
                    }
                }
                else if (Cmd == "WMd" || Cmd == "RMd" || Cmd == "WAl" || Cmd == "RAl")
                {
                    Series = (Cmd[0] == 'W') ? MDRX1_ScenarioWriter.Properties.Resources.listSeriesWrite : MDRX1_ScenarioWriter.Properties.Resources.listSeriesRead;
                    Class = (Cmd.EndsWith("Md")) ? MDRX1_ScenarioWriter.Properties.Resources.listClassMode : MDRX1_ScenarioWriter.Properties.Resources.listClassAll;
                    if (Cmd.EndsWith("Md"))
                    {
                        // Characters 3-4 pick the mode: "Ms" selects MeasureMode, and any other
                        // code selects DisplayMode.
                        int ModeType = (line.Substring(3, 2) == "Ms") ? 0 : 1;
                        Option = ModeTypeItems[ModeType];
                        // Only a write-mode line has a value; the decimal code at characters 5-6
                        // indexes the two-entry value list, so a code above 01 throws and marks
                        // the line abnormal.
                        if (Cmd == "WMd")
                            Value = ModeValueItems[ModeType][int.Parse(line.Substring(5, 2))];
                    }
                }
                else if (Cmd == "SCa" || Cmd == "SNm")
                {
                    Series = MDRX1_ScenarioWriter.Properties.Resources.listSeriesSpecial;
                    Class = (Cmd == "SCa") ? MDRX1_ScenarioWriter.Properties.Resources.listClassCalibrationMode : MDRX1_ScenarioWriter.Properties.Resources.listClassNormalMode;
                }
                else
                {
                    // Thrown so that an unknown command, including the empty Cmd of a line that is
                    // not 10 characters long, is handled by the same catch path as a parse
                    // failure.
                    throw new FormatException();
                }
            }
            catch
            {
                //解析できない行はそのまま既定色で表示し、開いたファイルを異常とする
                Series = line;
                // The colour is emptied so the row is passed to ListColorSet without a colour
                // letter.
                Class = Option = Value = Color = "";
                AbnormalLine = true;
                System.Console.WriteLine("[SW-List][ViewSet ]" + CmErr + "Detected-UnknownLine=" + line);
            }
            // The displayed number is 1-based while row stays the 0-based index used for
            // colouring.
            System.Windows.Forms.ListViewItem listviewitem = lvScenarioScreen.Items.Add((row + 1).ToString());
            listviewitem.SubItems.Add(Series);
            listviewitem.SubItems.Add(Class);
            listviewitem.SubItems.Add(Option);
            listviewitem.SubItems.Add(Value);
            ListColorSet(Color, row);
        }
        //"Ston"/"Stof"をcmbの項目名に戻す
        private string OnOffItem(string code)
        {
            // Only the exact code "Ston" gives ON; every other four-character code, not just
            // "Stof", gives OFF.
            return (code == "Ston") ? "ON" : "OFF";
        }
        //選択行の末尾文字から、ワード値の上位行(WordMsb)・下位行(WordLsb)・それ以外(Byte、EOF行も)を判定
        private string CheckSelectLineCharacter()
        {
            // Rereads the whole file on each call so the answer matches the saved line at the
            // SelectedLine index.
            string[] lines = File.ReadAllLines(EditScenario, System.Text.Encoding.Default);
            // An index at or past the end, which is where the EOF row sits, and -1 for no
            // selection both end up as "Byte".
            if (SelectedLine >= 0 && SelectedLine < lines.Length)
            {
                if (lines[SelectedLine].EndsWith("M"))
                    return "WordMsb";
                if (lines[SelectedLine].EndsWith("L"))
                    return "WordLsb";
            }
            // Any line not ending in M or L counts as a byte step.
            return "Byte";
        }
        //シナリオファイルに1行書込む。選択行の前に挿入(上書き編集では選択行を置換え)、選択なし・EOF選択は末尾に追加
        private bool SetScenarioLine(string line, string type)
        {
            // Index of the file line being copied, compared with SelectedLine to find where the
            // new line goes.
            int VarNoItem = 0;
            System.Console.WriteLine("[SW-List][SetLine ]" + CmInf + "Started-SetScenarioLine=" + line);
            // Returns false without touching anything when the edited file is missing, so callers
            // can tell whether the step was written.
            if (!File.Exists(EditScenario))
            {
                System.Console.WriteLine("[SW-List][SetLine ]" + CmErr + "Detected-ErrorEditFileNotFound");
                UserMsgBoxShow("ErrorEditFileNotFound");
                return false;
            }
            try
            {
                //書込み可能か確認
                StreamWriter sw = new StreamWriter(EditScenario, true, Encoding.GetEncoding("shift_jis"));
                sw.Close();
            }
            catch
            {
                System.Console.WriteLine("[SW-List][SetLine ]" + CmErr + "Detected-WarningCanNotEditOpeningFile");
                UserMsgBoxShow("WarningCanNotEditOpeningFile");
                return false;
            }
            //ワード値の下位行は上位行と一つの編集なので、バックアップは上位行の前だけ
            if (!WordLsbInsert)
            {
                // Backup.sro keeps the state before the last edit and is overwritten each time;
                // skipping it for the LSB half keeps the backup from before the MSB line, so one
                // undo restores both halves.
                File.Copy(EditScenario, AppPath + "Scenario\\Backup.sro", true);
                System.Console.WriteLine("[SW-List][SetLine ]" + CmInf + "Backuped-ScenarioFile");
            }
            //上書き編集では選択行を置換える(上位行なら下位行も)
            bool Overwrite = OverwriteEditMode && !WordLsbInsert;
            // When the selected line is an MSB, an overwrite must also drop the LSB line that
            // follows it.
            bool SelectMsb = SelectedLine >= 0 && CheckSelectLineCharacter() == "WordMsb";
            StreamReader sr = new StreamReader(EditScenario, System.Text.Encoding.Default);
            // The new content goes to Temp.sro first, which then replaces the original, so the
            // scenario file itself is never partly written.
            StreamWriter sw2 = new StreamWriter(AppPath + "Scenario\\Temp.sro", false, Encoding.GetEncoding("shift_jis"));
            while (sr.Peek() >= 0)
            {
                string strBufferLine = sr.ReadLine();
                // The new line is written before the original line at the selected index: with
                // lines A, B, C and SelectedLine 1, inserting X gives A, X, B, C.
                if (VarNoItem == SelectedLine)
                    sw2.WriteLine(line);
                // In overwrite mode the selected line, and its LSB line when it is an MSB, are
                // skipped: A, B, C with 1 selected becomes A, X, C, and becomes A, X if B is an
                // MSB and C its LSB.
                if (!Overwrite || (VarNoItem != SelectedLine && !(SelectMsb && VarNoItem == SelectedLine + 1)))
                    sw2.WriteLine(strBufferLine);
                VarNoItem++;
            }
            //選択なし・EOF選択は末尾に追加
            if (SelectedLine < 0 || SelectedLine >= VarNoItem)
                sw2.WriteLine(line);
            // A selection of -1, or an index at or past the line count (the EOF row), has not
            // matched any line in the loop, so the new line is appended at the end just before
            // this.
            sr.Close();
            sw2.Close();
            // The original is deleted before the move because File.Move does not replace an
            // existing file.
            File.Delete(EditScenario);
            File.Move(AppPath + "Scenario\\Temp.sro", EditScenario);
            //選択は次の行へ(挿入では元の選択行のまま、上書きでは次の行)
            if (SelectedLine >= 0)
                SelectedLine++;
            // Moving the selection down one keeps it on the line that followed the new one, so a
            // following LSB call lands directly after its MSB line.
            if (type == "Word")
                WordLsbInsert = !WordLsbInsert;
            // Word steps call this twice; the toggle marks the second call as the LSB half and
            // clears again after it.
            DrawingList("Normal");
            System.Console.WriteLine("[SW-List][SetLine ]" + CmInf + "Ended-SetScenarioLine");
            // Redraws from the rewritten file, which also reselects the row at the updated
            // SelectedLine.
            return true;
        }
        //編集ボタン("Enable"|"Disable")：各ステップの追加、削除、取消し、保存
        private void ButtonEnable(string mode)
        {
            // Every mode string other than exactly "Enable" disables all the step, delete, undo
            // and save buttons together.
            foreach (Button button in new Button[] { btnMoisSet, btnTempSet, btnLightSet, btnBuzzerSet, btnPowerSet, btnLcdSet, btnLoopSet, btnWaitSet,
                btnWparaSet, btnWromSet, btnWmodeSet, btnWallSet, btnRparaSet, btnRromSet, btnRmodeSet, btnRallSet, btnSpecialSet,
                btnRoleDel, btnEditUndo, btnSaveScenario })
                button.Enabled = (mode == "Enable");
        }
    }
}
