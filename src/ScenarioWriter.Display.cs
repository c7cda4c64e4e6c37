/*
 * Applies the form's two color themes, shows the application's message boxes, and converts between
 * combo-box display texts and the short codes used for scenario entries. WindowColorSet repaints
 * the listed controls for "GrayColor" or "WhiteColor" and then calls DrawingList. ListColorSet
 * colors one list row from its type letter, using a palette chosen by the ColorMode flag, and its
 * two palettes repeat the role text colors of the two themes. UserMsgBoxShow maps a message key to
 * a resource text, title and icon, and for three error keys it also resets the editing state. The
 * ...Set methods fill the combo boxes, mostly through cmbItemsSet, which selects the first entry.
 * The ...Get methods read SelectedItem or SelectedIndex back as fixed-width codes, so each one
 * expects its combo to be filled and to have a selection.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ScenarioWriter
{
	//=============================================================
	// メイン処理
	//=============================================================
	public partial class ScenarioWriter : System.Windows.Forms.Form
	{
		#region ■ ダイアログカラー書換モード
		//-------------------------------------------------------------
		// ダイアログカラー書換モード
		//-------------------------------------------------------------
		public void WindowColorSet(string Mode)
		{
			// Mode is compared as exact, case-sensitive text, so any value other than "GrayColor"
			// or "WhiteColor" leaves every color unchanged and only reaches the DrawingList call
			// at the end. This branch puts DimGray behind the main buttons, the list and every
			// combo box, so the text colors set below are the light shades of each role.
			if(Mode == "GrayColor"){
				//■ ボタン“Graphite(Ivory - Light Gray)”→“White(Black - Gray)”
				this.BackColor				= System.Drawing.Color.DimGray;

				// The five file and application buttons take the same DimGray as the form. Their
				// text colors are set later in the role blocks; for example, btnNewSenario is
				// colored with the measure group in LightCoral.
				btnNewSenario.BackColor		= System.Drawing.Color.DimGray;
				btnReeditScenario.BackColor	= System.Drawing.Color.DimGray;
				btnSaveScenario.BackColor	= System.Drawing.Color.DimGray;
				btnControlBox.BackColor		= System.Drawing.Color.DimGray;
				btnExitApplication.BackColor= System.Drawing.Color.DimGray;

				// The scenario list gets only a background here. Its row text colors come from
				// ListColorSet, which uses these same light shades when ColorMode is true.
				lvScenarioScreen.BackColor	= System.Drawing.Color.DimGray;
				// In this theme every combo shares one background. The WhiteColor branch instead
				// gives each role's combos their own pale tint.
				cmbMoisHL.BackColor			= System.Drawing.Color.DimGray;
				cmbMoisRange.BackColor		= System.Drawing.Color.DimGray;

				cmbTempType.BackColor		= System.Drawing.Color.DimGray;

				cmbLightType.BackColor		= System.Drawing.Color.DimGray;
				cmbBuzzerTime.BackColor		= System.Drawing.Color.DimGray;

				cmbPowerType.BackColor		= System.Drawing.Color.DimGray;

				cmbLcdType.BackColor		= System.Drawing.Color.DimGray;
				cmbLcdValue.BackColor		= System.Drawing.Color.DimGray;

				cmbLoopInterval.BackColor	= System.Drawing.Color.DimGray;
				cmbLoopTimes.BackColor		= System.Drawing.Color.DimGray;
				cmbWaitTime.BackColor		= System.Drawing.Color.DimGray;

				// The two write value text boxes get the same background as the write combos, so
				// the whole write group shares one fill in both themes.
				cmbWparaType.BackColor		= System.Drawing.Color.DimGray;
				tbWparaValue.BackColor		= System.Drawing.Color.DimGray;
				cmbWromType.BackColor		= System.Drawing.Color.DimGray;
				tbWromValue.BackColor		= System.Drawing.Color.DimGray;
				cmbWmodeType.BackColor		= System.Drawing.Color.DimGray;
				cmbWmodeValue.BackColor		= System.Drawing.Color.DimGray;

				cmbRparaType.BackColor		= System.Drawing.Color.DimGray;
				cmbRromType.BackColor		= System.Drawing.Color.DimGray;
				cmbRmodeType.BackColor		= System.Drawing.Color.DimGray;

				cmbSpecialType.BackColor	= System.Drawing.Color.DimGray;

				//■ グループボックス・RB・チェックボックス・ラベル
				gbFileContorol.ForeColor	= System.Drawing.Color.WhiteSmoke;
				// Controls that belong to no role take WhiteSmoke. These are the frame group
				// boxes, the mode check boxes, the exit, delete and undo labels, and the special
				// combo. ListColorSet uses the same WhiteSmoke for rows of special or unknown type
				// when ColorMode is true.
				gbModeSetting.ForeColor		= System.Drawing.Color.WhiteSmoke;
				gbRoleList.ForeColor		= System.Drawing.Color.WhiteSmoke;
				gbScenarioScreen.ForeColor	= System.Drawing.Color.WhiteSmoke;
				gbRoleSpecial.ForeColor		= System.Drawing.Color.WhiteSmoke;
				gbEditRole.ForeColor		= System.Drawing.Color.WhiteSmoke;
				lblExitApplication.ForeColor= System.Drawing.Color.WhiteSmoke;
				btnExitApplication.ForeColor= System.Drawing.Color.WhiteSmoke;
				cbColorMode.ForeColor		= System.Drawing.Color.WhiteSmoke;
				cbSizeKeepMode.ForeColor	= System.Drawing.Color.WhiteSmoke;
				cbOverwriteEditMode.ForeColor=System.Drawing.Color.WhiteSmoke;
				lblCallDescription.ForeColor= System.Drawing.Color.WhiteSmoke;
				cmbSpecialType.ForeColor	= System.Drawing.Color.WhiteSmoke;
				lblRoleDel.ForeColor		= System.Drawing.Color.WhiteSmoke;
				lblEditUndo.ForeColor		= System.Drawing.Color.WhiteSmoke;


				// Each role now uses one color for its heading label, file button, group box,
				// description labels and combos: measure LightCoral, control SkyBlue, timer
				// LightSalmon, write DarkSeaGreen, read Thistle. ListColorSet repeats exactly
				// these five values, so changing one here without changing it there leaves list
				// rows unlike their group.
				lblNewScenario.ForeColor	= System.Drawing.Color.LightCoral;
				btnNewSenario.ForeColor		= System.Drawing.Color.LightCoral;
				gbRoleMeasure.ForeColor		= System.Drawing.Color.LightCoral;
				lblMoisDescription.ForeColor= System.Drawing.Color.LightCoral;
				lblTempDescription.ForeColor= System.Drawing.Color.LightCoral;
				cmbMoisHL.ForeColor			= System.Drawing.Color.LightCoral;
				cmbMoisRange.ForeColor		= System.Drawing.Color.LightCoral;
				cmbTempType.ForeColor		= System.Drawing.Color.LightCoral;

				lblReeditScenario.ForeColor	= System.Drawing.Color.SkyBlue;
				btnReeditScenario.ForeColor	= System.Drawing.Color.SkyBlue;
				gbRoleControl.ForeColor		= System.Drawing.Color.SkyBlue;
				lblLightDescription.ForeColor=System.Drawing.Color.SkyBlue;
				lblBuzzerDescription.ForeColor=System.Drawing.Color.SkyBlue;
				lblPowerDescription.ForeColor=System.Drawing.Color.SkyBlue;
				lblLcdDescription.ForeColor	= System.Drawing.Color.SkyBlue;
				cmbLightType.ForeColor		= System.Drawing.Color.SkyBlue;
				cmbBuzzerTime.ForeColor		= System.Drawing.Color.SkyBlue;
				cmbPowerType.ForeColor		= System.Drawing.Color.SkyBlue;
				cmbLcdType.ForeColor		= System.Drawing.Color.SkyBlue;
				cmbLcdValue.ForeColor		= System.Drawing.Color.SkyBlue;

				lblSaveScenario.ForeColor	= System.Drawing.Color.LightSalmon;
				btnSaveScenario.ForeColor	= System.Drawing.Color.LightSalmon;
				gbRoleTimer.ForeColor		= System.Drawing.Color.LightSalmon;
				lblLoopDescription.ForeColor= System.Drawing.Color.LightSalmon;
				lblWaitDescription.ForeColor= System.Drawing.Color.LightSalmon;
				cmbLoopInterval.ForeColor	= System.Drawing.Color.LightSalmon;
				cmbWaitTime.ForeColor		= System.Drawing.Color.LightSalmon;

				lblControlBox.ForeColor		= System.Drawing.Color.DarkSeaGreen;
				btnControlBox.ForeColor		= System.Drawing.Color.DarkSeaGreen;
				gbRoleWrite.ForeColor		= System.Drawing.Color.DarkSeaGreen;
				lblWparaDescription.ForeColor=System.Drawing.Color.DarkSeaGreen;
				lblWromDescription.ForeColor= System.Drawing.Color.DarkSeaGreen;
				lblWmodeDescription.ForeColor=System.Drawing.Color.DarkSeaGreen;
				lblWallDescription.ForeColor= System.Drawing.Color.DarkSeaGreen;
				cmbWparaType.ForeColor		= System.Drawing.Color.DarkSeaGreen;
				cmbWromType.ForeColor		= System.Drawing.Color.DarkSeaGreen;
				cmbWmodeType.ForeColor		= System.Drawing.Color.DarkSeaGreen;
				cmbWmodeValue.ForeColor		= System.Drawing.Color.DarkSeaGreen;

				// The read role has no file button paired with it, unlike the other four roles, so
				// only its group box, labels and combos are colored.
				gbRoleRead.ForeColor		= System.Drawing.Color.Thistle;
				lblRparaDescription.ForeColor=System.Drawing.Color.Thistle;
				lblRromDescription.ForeColor= System.Drawing.Color.Thistle;
				lblRmodeDescription.ForeColor=System.Drawing.Color.Thistle;
				lblRallDescription.ForeColor= System.Drawing.Color.Thistle;
				cmbRparaType.ForeColor		= System.Drawing.Color.Thistle;
				cmbRromType.ForeColor		= System.Drawing.Color.Thistle;
				cmbRmodeType.ForeColor		= System.Drawing.Color.Thistle;


				//■ ボタン
				btnMoisSet.ForeColor		= System.Drawing.Color.IndianRed;
				// Action buttons reverse the pattern, with a strong text color on a very pale
				// back, for example btnMoisSet in IndianRed on LavenderBlush. The WhiteColor
				// branch swaps each pair to pale text on a strong back.
				btnTempSet.ForeColor		= System.Drawing.Color.IndianRed;
				btnMoisSet.BackColor		= System.Drawing.Color.LavenderBlush;
				btnTempSet.BackColor		= System.Drawing.Color.LavenderBlush;

				btnLightSet.ForeColor		= System.Drawing.Color.SteelBlue;
				btnBuzzerSet.ForeColor		= System.Drawing.Color.SteelBlue;
				btnPowerSet.ForeColor		= System.Drawing.Color.SteelBlue;
				btnLcdSet.ForeColor			= System.Drawing.Color.SteelBlue;
				btnLightSet.BackColor		= System.Drawing.Color.AliceBlue;
				btnBuzzerSet.BackColor		= System.Drawing.Color.AliceBlue;
				btnPowerSet.BackColor		= System.Drawing.Color.AliceBlue;
				btnLcdSet.BackColor			= System.Drawing.Color.AliceBlue;

				btnLoopSet.ForeColor		= System.Drawing.Color.Peru;
				btnWaitSet.ForeColor		= System.Drawing.Color.Peru;
				btnLoopSet.BackColor		= System.Drawing.Color.Linen;
				btnWaitSet.BackColor		= System.Drawing.Color.Linen;

				btnWparaSet.ForeColor		= System.Drawing.Color.DarkOliveGreen;
				btnWromSet.ForeColor		= System.Drawing.Color.DarkOliveGreen;
				btnWmodeSet.ForeColor		= System.Drawing.Color.DarkOliveGreen;
				btnWallSet.ForeColor		= System.Drawing.Color.DarkOliveGreen;
				btnWparaSet.BackColor		= System.Drawing.Color.Honeydew;
				btnWromSet.BackColor		= System.Drawing.Color.Honeydew;
				btnWmodeSet.BackColor		= System.Drawing.Color.Honeydew;
				btnWallSet.BackColor		= System.Drawing.Color.Honeydew;

				btnRparaSet.ForeColor		= System.Drawing.Color.DarkSlateBlue;
				btnRromSet.ForeColor		= System.Drawing.Color.DarkSlateBlue;
				btnRmodeSet.ForeColor		= System.Drawing.Color.DarkSlateBlue;
				btnRallSet.ForeColor		= System.Drawing.Color.DarkSlateBlue;
				btnRparaSet.BackColor		= System.Drawing.Color.GhostWhite;
				btnRromSet.BackColor		= System.Drawing.Color.GhostWhite;
				btnRmodeSet.BackColor		= System.Drawing.Color.GhostWhite;
				btnRallSet.BackColor		= System.Drawing.Color.GhostWhite;

				// The special, delete and undo buttons use DimGray on WhiteSmoke here, and exactly
				// the reverse in the WhiteColor branch.
				btnSpecialSet.ForeColor		= System.Drawing.Color.DimGray;
				btnSpecialSet.BackColor		= System.Drawing.Color.WhiteSmoke;
				btnRoleDel.ForeColor		= System.Drawing.Color.DimGray;
				btnRoleDel.BackColor		= System.Drawing.Color.WhiteSmoke;
				btnEditUndo.ForeColor		= System.Drawing.Color.DimGray;
				btnEditUndo.BackColor		= System.Drawing.Color.WhiteSmoke;
			}
			else if(Mode == "WhiteColor"){
				//■ “White(Black - Gray)”→ボタン “Graphite(Ivory - Light Gray)”
				this.BackColor				= System.Drawing.Color.White;

				// In this theme the form, the file buttons and the list are White. Each role's
				// combos get a pale tint of their role color (MistyRose, AliceBlue, Linen,
				// Honeydew, GhostWhite), and the special combo gets WhiteSmoke.
				btnNewSenario.BackColor		= System.Drawing.Color.White;
				btnReeditScenario.BackColor	= System.Drawing.Color.White;
				btnSaveScenario.BackColor	= System.Drawing.Color.White;
				btnExitApplication.BackColor= System.Drawing.Color.White;
				btnControlBox.BackColor		= System.Drawing.Color.White;

				lvScenarioScreen.BackColor	= System.Drawing.Color.White;
				cmbMoisHL.BackColor			= System.Drawing.Color.MistyRose;
				cmbMoisRange.BackColor		= System.Drawing.Color.MistyRose;

				cmbTempType.BackColor		= System.Drawing.Color.MistyRose;

				cmbLightType.BackColor		= System.Drawing.Color.AliceBlue;
				cmbBuzzerTime.BackColor		= System.Drawing.Color.AliceBlue;

				cmbPowerType.BackColor		= System.Drawing.Color.AliceBlue;

				cmbLcdType.BackColor		= System.Drawing.Color.AliceBlue;
				cmbLcdValue.BackColor		= System.Drawing.Color.AliceBlue;

				cmbLoopInterval.BackColor	= System.Drawing.Color.Linen;
				cmbLoopTimes.BackColor		= System.Drawing.Color.Linen;
				cmbWaitTime.BackColor		= System.Drawing.Color.Linen;

				cmbWparaType.BackColor		= System.Drawing.Color.Honeydew;
				tbWparaValue.BackColor		= System.Drawing.Color.Honeydew;
				cmbWromType.BackColor		= System.Drawing.Color.Honeydew;
				tbWromValue.BackColor		= System.Drawing.Color.Honeydew;
				cmbWmodeType.BackColor		= System.Drawing.Color.Honeydew;
				cmbWmodeValue.BackColor		= System.Drawing.Color.Honeydew;

				cmbRparaType.BackColor		= System.Drawing.Color.GhostWhite;
				cmbRromType.BackColor		= System.Drawing.Color.GhostWhite;
				cmbRmodeType.BackColor		= System.Drawing.Color.GhostWhite;

				cmbSpecialType.BackColor	= System.Drawing.Color.WhiteSmoke;



				//■ グループボックス・RB・チェックボックス・ラベル
				gbFileContorol.ForeColor	= System.Drawing.Color.DimGray;
				// Role-neutral controls switch to DimGray. This is the same default that
				// ListColorSet gives special or unknown rows when ColorMode is false.
				gbModeSetting.ForeColor		= System.Drawing.Color.DimGray;
				gbRoleList.ForeColor		= System.Drawing.Color.DimGray;
				gbScenarioScreen.ForeColor	= System.Drawing.Color.DimGray;
				gbRoleSpecial.ForeColor		= System.Drawing.Color.DimGray;
				gbEditRole.ForeColor		= System.Drawing.Color.DimGray;
				lblExitApplication.ForeColor= System.Drawing.Color.DimGray;
				btnExitApplication.ForeColor= System.Drawing.Color.DimGray;
				cbColorMode.ForeColor		= System.Drawing.Color.DimGray;
				cbSizeKeepMode.ForeColor	= System.Drawing.Color.DimGray;
				cbOverwriteEditMode.ForeColor=System.Drawing.Color.DimGray;
				lblCallDescription.ForeColor= System.Drawing.Color.DimGray;
				cmbSpecialType.ForeColor	= System.Drawing.Color.DimGray;
				lblRoleDel.ForeColor		= System.Drawing.Color.DimGray;
				lblEditUndo.ForeColor		= System.Drawing.Color.DimGray;


				// The role text colors here are the darker set: IndianRed, SteelBlue, Peru,
				// DarkOliveGreen and DarkSlateBlue. These match ListColorSet's palette for
				// ColorMode false.
				lblNewScenario.ForeColor	= System.Drawing.Color.IndianRed;
				btnNewSenario.ForeColor		= System.Drawing.Color.IndianRed;
				gbRoleMeasure.ForeColor		= System.Drawing.Color.IndianRed;
				lblMoisDescription.ForeColor= System.Drawing.Color.IndianRed;
				lblTempDescription.ForeColor= System.Drawing.Color.IndianRed;
				cmbMoisHL.ForeColor			= System.Drawing.Color.IndianRed;
				cmbMoisRange.ForeColor		= System.Drawing.Color.IndianRed;
				cmbTempType.ForeColor		= System.Drawing.Color.IndianRed;

				lblReeditScenario.ForeColor	= System.Drawing.Color.SteelBlue;
				btnReeditScenario.ForeColor	= System.Drawing.Color.SteelBlue;
				gbRoleControl.ForeColor		= System.Drawing.Color.SteelBlue;
				lblLightDescription.ForeColor=System.Drawing.Color.SteelBlue;
				lblBuzzerDescription.ForeColor=System.Drawing.Color.SteelBlue;
				lblPowerDescription.ForeColor=System.Drawing.Color.SteelBlue;
				lblLcdDescription.ForeColor	= System.Drawing.Color.SteelBlue;
				cmbLightType.ForeColor		= System.Drawing.Color.SteelBlue;
				cmbBuzzerTime.ForeColor		= System.Drawing.Color.SteelBlue;
				cmbPowerType.ForeColor		= System.Drawing.Color.SteelBlue;
				cmbLcdType.ForeColor		= System.Drawing.Color.SteelBlue;
				cmbLcdValue.ForeColor		= System.Drawing.Color.SteelBlue;

				lblSaveScenario.ForeColor	= System.Drawing.Color.Peru;
				btnSaveScenario.ForeColor	= System.Drawing.Color.Peru;
				gbRoleTimer.ForeColor		= System.Drawing.Color.Peru;
				lblLoopDescription.ForeColor= System.Drawing.Color.Peru;
				lblWaitDescription.ForeColor= System.Drawing.Color.Peru;
				cmbLoopInterval.ForeColor	= System.Drawing.Color.Peru;
				cmbWaitTime.ForeColor		= System.Drawing.Color.Peru;

				lblControlBox.ForeColor		= System.Drawing.Color.DarkOliveGreen;
				btnControlBox.ForeColor		= System.Drawing.Color.DarkOliveGreen;
				gbRoleWrite.ForeColor		= System.Drawing.Color.DarkOliveGreen;
				lblWparaDescription.ForeColor=System.Drawing.Color.DarkOliveGreen;
				lblWromDescription.ForeColor= System.Drawing.Color.DarkOliveGreen;
				lblWmodeDescription.ForeColor=System.Drawing.Color.DarkOliveGreen;
				lblWallDescription.ForeColor= System.Drawing.Color.DarkOliveGreen;
				cmbWparaType.ForeColor		= System.Drawing.Color.DarkOliveGreen;
				cmbWromType.ForeColor		= System.Drawing.Color.DarkOliveGreen;
				cmbWmodeType.ForeColor		= System.Drawing.Color.DarkOliveGreen;
				cmbWmodeValue.ForeColor		= System.Drawing.Color.DarkOliveGreen;

				gbRoleRead.ForeColor		= System.Drawing.Color.DarkSlateBlue;
				lblRparaDescription.ForeColor=System.Drawing.Color.DarkSlateBlue;
				lblRromDescription.ForeColor= System.Drawing.Color.DarkSlateBlue;
				lblRmodeDescription.ForeColor=System.Drawing.Color.DarkSlateBlue;
				lblRallDescription.ForeColor= System.Drawing.Color.DarkSlateBlue;
				cmbRparaType.ForeColor		= System.Drawing.Color.DarkSlateBlue;
				cmbRromType.ForeColor		= System.Drawing.Color.DarkSlateBlue;
				cmbRmodeType.ForeColor		= System.Drawing.Color.DarkSlateBlue;

				//■ ボタン
				btnMoisSet.ForeColor		= System.Drawing.Color.LavenderBlush;
				btnTempSet.ForeColor		= System.Drawing.Color.LavenderBlush;
				// Button backs use full role shades with pale text. The measure buttons use
				// LightCoral and the read buttons MediumPurple as their backs, values that appear
				// nowhere else in this theme.
				btnMoisSet.BackColor		= System.Drawing.Color.LightCoral;
				btnTempSet.BackColor		= System.Drawing.Color.LightCoral;

				btnLightSet.ForeColor		= System.Drawing.Color.AliceBlue;
				btnBuzzerSet.ForeColor		= System.Drawing.Color.AliceBlue;
				btnPowerSet.ForeColor		= System.Drawing.Color.AliceBlue;
				btnLcdSet.ForeColor			= System.Drawing.Color.AliceBlue;
				btnLightSet.BackColor		= System.Drawing.Color.SteelBlue;
				btnBuzzerSet.BackColor		= System.Drawing.Color.SteelBlue;
				btnPowerSet.BackColor		= System.Drawing.Color.SteelBlue;
				btnLcdSet.BackColor			= System.Drawing.Color.SteelBlue;

				btnLoopSet.ForeColor		= System.Drawing.Color.Linen;
				btnWaitSet.ForeColor		= System.Drawing.Color.Linen;
				btnLoopSet.BackColor		= System.Drawing.Color.Peru;
				btnWaitSet.BackColor		= System.Drawing.Color.Peru;

				btnWparaSet.ForeColor		= System.Drawing.Color.Honeydew;
				btnWromSet.ForeColor		= System.Drawing.Color.Honeydew;
				btnWmodeSet.ForeColor		= System.Drawing.Color.Honeydew;
				btnWallSet.ForeColor		= System.Drawing.Color.Honeydew;
				btnWparaSet.BackColor		= System.Drawing.Color.DarkSeaGreen;
				btnWromSet.BackColor		= System.Drawing.Color.DarkSeaGreen;
				btnWmodeSet.BackColor		= System.Drawing.Color.DarkSeaGreen;
				btnWallSet.BackColor		= System.Drawing.Color.DarkSeaGreen;

				btnRparaSet.ForeColor		= System.Drawing.Color.GhostWhite;
				btnRromSet.ForeColor		= System.Drawing.Color.GhostWhite;
				btnRmodeSet.ForeColor		= System.Drawing.Color.GhostWhite;
				btnRallSet.ForeColor		= System.Drawing.Color.GhostWhite;
				btnRparaSet.BackColor		= System.Drawing.Color.MediumPurple;
				btnRromSet.BackColor		= System.Drawing.Color.MediumPurple;
				btnRmodeSet.BackColor		= System.Drawing.Color.MediumPurple;
				btnRallSet.BackColor		= System.Drawing.Color.MediumPurple;

				// These three buttons reverse the GrayColor pair, with WhiteSmoke text on DimGray.
				btnSpecialSet.ForeColor		= System.Drawing.Color.WhiteSmoke;
				btnSpecialSet.BackColor		= System.Drawing.Color.DimGray;
				btnRoleDel.ForeColor		= System.Drawing.Color.WhiteSmoke;
				btnRoleDel.BackColor		= System.Drawing.Color.DimGray;
				btnEditUndo.ForeColor		= System.Drawing.Color.WhiteSmoke;
				btnEditUndo.BackColor		= System.Drawing.Color.DimGray;
			}

			// This call runs for every Mode, including unrecognized ones. WindowColorSet never
			// changes ColorMode, which ListColorSet reads to pick row colors, so that flag is kept
			// separately from the Mode passed here.
			DrawingList("Redraw");
		}
		#endregion

		#region ■ lvScenarioScreenカラー設定
		//-------------------------------------------------------------
		// lvScenarioScreenカラー設定
		//-------------------------------------------------------------
		public void ListColorSet(string Type, int Row)
		{
			// All six colors are declared first so that the type test below picks one without
			// repeating the ColorMode check. Each branch of the if/else assigns all six, which the
			// compiler's definite-assignment rule requires before they are read.
			Color ColorMeasure;
			Color ColorControl;
			Color ColorTimer;
			Color ColorWrite;
			Color ColorRead;
			Color ColorDefault;

			//■ Set ListLine Color
			if(ColorMode){ //■ White(Black - Gray)モードで出力
				// When ColorMode is true, the light shades used as role text in WindowColorSet's
				// "GrayColor" branch are selected. When it is false, the darker shades of its
				// "WhiteColor" branch are selected.
				ColorMeasure	= System.Drawing.Color.LightCoral;
				ColorControl	= System.Drawing.Color.SkyBlue;
				ColorTimer		= System.Drawing.Color.LightSalmon;
				ColorWrite		= System.Drawing.Color.DarkSeaGreen;
				ColorRead		= System.Drawing.Color.Thistle;
				ColorDefault	= System.Drawing.Color.WhiteSmoke;
			}
			else{ //■ Graphite(Ivory - Light Gray)モードで出力
				ColorMeasure	= System.Drawing.Color.IndianRed;
				ColorControl	= System.Drawing.Color.SteelBlue;
				ColorTimer		= System.Drawing.Color.Peru;
				ColorWrite		= System.Drawing.Color.DarkOliveGreen;
				ColorRead		= System.Drawing.Color.DarkSlateBlue;
				ColorDefault	= System.Drawing.Color.DimGray;
			}

			// Type is matched case-sensitively against single letters, and "T" and "L" share the
			// timer color. Null, empty or any other text falls through to the default. For
			// example, Type "W" with Row 3 and ColorMode false sets item 3's text to
			// DarkOliveGreen.
			if(Type == "M"){ //■ Measure
				// Row must be in range of the current list or the indexer throws.
				lvScenarioScreen.Items[Row].ForeColor = ColorMeasure;
			}
			else if(Type == "I"){ //■ ControlBox
				lvScenarioScreen.Items[Row].ForeColor = ColorControl;
			}
			else if(Type == "T"){ //■ Timer(Loop)
				lvScenarioScreen.Items[Row].ForeColor = ColorTimer;
			}
			else if(Type == "L"){ //■ Timer(Wait)
				lvScenarioScreen.Items[Row].ForeColor = ColorTimer;
			}
			else if(Type == "W"){ //■ Write
				lvScenarioScreen.Items[Row].ForeColor = ColorWrite;
			}
			else if(Type == "R"){ //■ Read
				lvScenarioScreen.Items[Row].ForeColor = ColorRead;
			}
			else{ //■ Special
				// The default is the neutral text color of the current theme, so special entries
				// and unrecognized codes look like plain frame text.
				lvScenarioScreen.Items[Row].ForeColor = ColorDefault;
			}

			return;
		}
		#endregion

		#region ■ ユーザーメッセージボックス表示
		//-------------------------------------------------------------
		// ユーザーメッセージボックス表示
		//-------------------------------------------------------------
		private string UserMsgBoxShow(string Type)
		{
			//■ バージョン情報の取得
			FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(AppPath + "MDRX1_ScenarioWriter.exe");


			//■ 起動モード選択（確認）
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  --------------------------------
			//  【Yes】次回からこのメッセージは非表示にします
			//  【 No】メッセージを非表示にしない
			//---------------------------------------------
			if(Type == "ConfirmationStartupModeSelection"){
				// Yes・No
				DialogResult result = MessageBox.Show(
					MDRX1_ScenarioWriter.Properties.Resources.ConfirmationStartupModeSelection ,
					"ScenarioWriter[Confirmation-StartupModeSelection]" ,
					MessageBoxButtons.YesNo ,
					MessageBoxIcon.Asterisk);

				// 押されたボタンで分岐
				if (result == DialogResult.Yes)
					return "Yes";
				else 
					return "No";
			}


			//■ 新規作成ファイルの上書確認（警告）
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  --------------------------------
			//  相対パスから作成パスを取得

			//  「はい」→新規上書作成
			//  「いいえ」→キャンセル
			//---------------------------------------------
			if(Type == "WarningNewFileOverWrite"){
				// Yes・No
				DialogResult result = MessageBox.Show(
					MDRX1_ScenarioWriter.Properties.Resources.WarningNewFileOverWrite ,
					"ScenarioWriter[Warning-NewFileOverWrite]" ,
					MessageBoxButtons.YesNo ,
					MessageBoxIcon.Exclamation);

				// 押されたボタンで分岐
				if (result == DialogResult.Yes){
					// The two confirmation keys return "Yes" or "No" from their own blocks and
					// never reach the chain below. Every other key returns "" at the end.
					return "Yes";
				}
				else{
					return "No";
				}
			}


			//■ 警告：新規シナリオファイルの作成不能
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  ※書込み権限なし
			//    →ファイルの保存に失敗しました。
			//      初期化処理を実行中にエラーが発生しました。
			//      保存ファイルの書き込み権限を確認して下さい。
			//---------------------------------------------
			if(Type == "WarningCanNotGenerateNewFile"){
				// From this key on, the checks form one if/else-if chain, so exactly one box is
				// shown per call. A key that matches none of them shows the UnexpectedError box.
				MessageBox.Show(
				MDRX1_ScenarioWriter.Properties.Resources.WarningCanNotGenerateNewFile ,
				"ScenarioWriter[Warning-CanNotGenerateNewFile]" ,
				MessageBoxButtons.OK ,
				MessageBoxIcon.Exclamation);
			}



			//■ 警告Abort：編集中のシナリオファイルの保存不能
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  ※書込み権限なし
			//    ⇒ファイルの保存に失敗しました。
			//      操作に失敗しました。
			//      保存ファイルの書き込み権限を確認して下さい。
			//---------------------------------------------
			else if(Type == "WarningCanNotSaveEditingFile"){
				// This box and the warnings that follow only inform. They change no state, and the
				// caller receives "" once the box is closed.
				MessageBox.Show(
				MDRX1_ScenarioWriter.Properties.Resources.WarningCanNotSaveEditingFile ,
				"ScenarioWriter[Warning-CanNotSaveEditingFile]" ,
				MessageBoxButtons.OK ,
				MessageBoxIcon.Exclamation);
			}


			//■ 警告Abort：オープン中のシナリオファイルの保存不能
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  ※書込み権限なし
			//    →ファイルの保存に失敗しました。
			//      操作に失敗しました。
			//      保存ファイルの書き込み権限を確認して下さい。
			//---------------------------------------------
			else if(Type == "WarningCanNotSaveOpeningFile"){
				MessageBox.Show(
				MDRX1_ScenarioWriter.Properties.Resources.WarningCanNotSaveOpeningFile ,
				"ScenarioWriter[Warning-CanNotSaveOpeningFile]" ,
				MessageBoxButtons.OK ,
				MessageBoxIcon.Exclamation);
			}


			//■ 警告Retry、Ignore：編集中のシナリオファイルの読込み不能
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  ※書込み権限なし（LastFilePath取得）
			//    →取得不能
			//      ファイルを開くのに失敗しました。
			//      ScenarioWriter.xmlファイルの読み込み権限を確認して下さい。
			//    →取得可能
			//      ファイルを読込めません。
			//      既に他のアプリケーションがロック中の可能性があります。
			//---------------------------------------------
			else if(Type == "WarningCanNotEditOpeningFile"){
				// MessageBoxIcon.Warning has the same enum value as Exclamation, so these boxes
				// show the same icon as the three above.
				MessageBox.Show(
				MDRX1_ScenarioWriter.Properties.Resources.WarningCanNotEditOpeningFile ,
				"ScenarioWriter[Warning-CanNotEditOpeningFile]" ,
				MessageBoxButtons.OK ,
				MessageBoxIcon.Warning);
			}


			//■ No Application
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  ※アプリケーションが見つかりません
			//    →初回起動時、編集起動時ではない場合に発生
			//---------------------------------------------
			else if(Type == "WarningNoApplication"){
				MessageBox.Show(
				MDRX1_ScenarioWriter.Properties.Resources.WarningNoApplication ,
				"ScenarioWriter[Warning-NoApplication]" ,
				MessageBoxButtons.OK ,
				MessageBoxIcon.Warning);
			}


			//■ 警告Abort：falseと表示されるネイティブエラー
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  ※DGV入力値 不適切な値の警告
			//    ⇒FalseNativeError
			//      致命的なネイティブエラーが発生しました。
			//---------------------------------------------
			else if(Type == "WarningOutOfRangeInputValue"){
				// The key and title refer to out-of-range input. Like the other warnings, this
				// block only shows the resource text and leaves all state unchanged.
				MessageBox.Show(
				MDRX1_ScenarioWriter.Properties.Resources.WarningOutOfRangeInputValue ,
				"ScenarioWriter[Warning-OutOfRangeInputValue]" ,
				MessageBoxButtons.OK ,
				MessageBoxIcon.Warning);
			}


			//■ 警告Abort：編集履歴が無い
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  ※編集履歴の取消し
			//    ⇒編集履歴がありません。
			//      取消し出来る編集履歴がありません。
			//      1つ前の編集モードからやり直して下さい。
			//---------------------------------------------
			else if(Type == "WarningNoEditHistory"){
				// The undo path reports an empty history through this box. The caller still gets
				// "", so it cannot tell this outcome apart from any other warning by the return
				// value.
				MessageBox.Show(
				MDRX1_ScenarioWriter.Properties.Resources.WarningNoEditHistory ,
				"ScenarioWriter[Warning-NoEditHistory]" ,
				MessageBoxButtons.OK ,
				MessageBoxIcon.Warning);
			}


			//■ 警告Abort：LastFilePath取得なし・xmlファイルなしエラー
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  ※編集モード起動でのLastFilePath取得・編集元Xmlファイル存在チェックNG
			//---------------------------------------------
			else if(Type == "ErrorSaveFileNotFound"){
				// Unlike the warnings, the three error keys below also return the form to its
				// starting state after the box closes. That state has no edited file, an empty
				// remembered path, the initial title, an initial list and buttons passed
				// "Disable".
				MessageBox.Show(
				MDRX1_ScenarioWriter.Properties.Resources.ErrorSaveFileNotFound ,
				"ScenarioWriter[Error-SaveFileNotFound]" ,
				MessageBoxButtons.OK ,
				MessageBoxIcon.Error);

				//■ EditScenario初期化（新規パスの生成）
				EditScenario = "";
				// LastFilePath is set to the now-empty EditScenario. This changes only the
				// in-memory setting; it persists across runs only once Settings.Default.Save() is
				// called.
				MDRX1_ScenarioWriter.Properties.Settings.Default.LastFilePath = EditScenario;	
				// The title is rebuilt from the version information read at method entry:
				// ProductName, then " v", ProductVersion and the ScreenInitialization text. That
				// read happens for every key, and AppPath is joined by plain concatenation. So
				// AppPath must end with a separator and point at the folder of
				// MDRX1_ScenarioWriter.exe, or GetVersionInfo throws FileNotFoundException.
				this.Text = string.Format(fileVersionInfo.ProductName + " v" + fileVersionInfo.ProductVersion + MDRX1_ScenarioWriter.Properties.Resources.ScreenInitialization);
				DrawingList("Initial");	//■制御回路　初期化描画

				//■ ボタングレー表示
				ButtonEnable("Disable");
			}


			//■ 警告Abort：LastFilePath取得なし・xmlファイルなしエラー
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  ※編集モード選択時のLastFilePath取得・編集元Xmlファイル存在チェックNG
			//---------------------------------------------
			else if(Type == "ErrorEditFileNotFound"){
				// This block uses the same message-then-reset sequence as ErrorSaveFileNotFound,
				// with only the resource text and title different. Any change to the reset steps
				// has to be repeated in all three error branches.
				MessageBox.Show(
				MDRX1_ScenarioWriter.Properties.Resources.ErrorEditFileNotFound ,
				"ScenarioWriter[Error-EditFileNotFound]" ,
				MessageBoxButtons.OK ,
				MessageBoxIcon.Error);

				//■ EditScenario初期化（新規パスの生成）
				EditScenario = "";
				MDRX1_ScenarioWriter.Properties.Settings.Default.LastFilePath = EditScenario;	
				this.Text = string.Format(fileVersionInfo.ProductName + " v" + fileVersionInfo.ProductVersion + MDRX1_ScenarioWriter.Properties.Resources.ScreenInitialization);
				DrawingList("Initial");	//■制御回路　初期化描画

				//■ ボタングレー表示
				ButtonEnable("Disable");
			}


			//■ 警告Abort：編集・オープン対象の異常ファイルエラー
			//---------------------------------------------
			//  ファイル：なし  ※実行ファイルと同じフォルダ内
			//  ※編集モード選択時のLastFilePath取得後のファイル開くエラー
			//---------------------------------------------
			else if(Type == "ErrorAbnormalScenarioFile"){
				// An abnormal scenario file is handled like a missing one. After the box,
				// EditScenario and LastFilePath are cleared, so the remembered path no longer
				// names that file.
				MessageBox.Show(
				MDRX1_ScenarioWriter.Properties.Resources.ErrorAbnormalScenarioFile ,
				"ScenarioWriter[Error-AbnormalScenarioFile]" ,
				MessageBoxButtons.OK ,
				MessageBoxIcon.Error);

				//■ EditScenario初期化（新規パスの生成）
				EditScenario = "";
				MDRX1_ScenarioWriter.Properties.Settings.Default.LastFilePath = EditScenario;	
				this.Text = string.Format(fileVersionInfo.ProductName + " v" + fileVersionInfo.ProductVersion + MDRX1_ScenarioWriter.Properties.Resources.ScreenInitialization);
				DrawingList("Initial");	//■制御回路　初期化描画

				//■ ボタングレー表示
				ButtonEnable("Disable");
			}


			else{
				// This box is reached for any key not matched above, including null. The
				// confirmation keys never get here because they have already returned.
				MessageBox.Show(
				MDRX1_ScenarioWriter.Properties.Resources.UnexpectedError ,
				"ScenarioWriter[UnexpectedError]" ,
				MessageBoxButtons.OK ,
				MessageBoxIcon.Error);
			}

			// Every warning and error key ends here with an empty string, so callers can only
			// branch on the result for the two confirmation keys.
			return "";
		}
		#endregion

		#region ■ cmbMoisHLGet
		//-------------------------------------------------------------
		// cmbMoisHLGet
		//-------------------------------------------------------------
		private string cmbMoisHLGet()
		{
			//■ cmbで選択されたデータの取得
			if(cmbMoisHL.SelectedItem.ToString() == "High")
				return "H";
			else
				return "L";
		}
		#endregion

		#region ■ cmbMoisRangeGet
		//-------------------------------------------------------------
		// cmbMoisRangeGet
		//-------------------------------------------------------------
		private string cmbMoisRangeGet()
		{
			//■ cmbで選択されたデータの取得
			if(cmbMoisRange.SelectedItem.ToString() == "Range1")
				return "1";
			else if(cmbMoisRange.SelectedItem.ToString() == "Range2")
				return "2";
			else if(cmbMoisRange.SelectedItem.ToString() == "Range3")
				return "3";
			else if(cmbMoisRange.SelectedItem.ToString() == "Range4")
				return "4";
			else if(cmbMoisRange.SelectedItem.ToString() == "Range5")
				return "5";
			else if(cmbMoisRange.SelectedItem.ToString() == "Range6")
				return "6";
			else if(cmbMoisRange.SelectedItem.ToString() == "Range7")
				return "7";
			else
				return "8";
		}
		#endregion

		#region ■ cmbLightTypeGet
		//-------------------------------------------------------------
		// cmbLightTypeGet
		//-------------------------------------------------------------
		private string cmbLightTypeGet()
		{
			//■ cmbで選択されたデータの取得
			if(cmbLightType.SelectedItem.ToString() == "ON")
				return "Ston";
			else
				return "Stof";
		}
		#endregion

		#region ■ cmbItemsSet
		//-------------------------------------------------------------
		// cmbItemsSet（cmbの項目を入替え、先頭を選択）
		//-------------------------------------------------------------
		private void cmbItemsSet(ComboBox Cmb, params string[] Items)
		{
			// Clear also drops the current selection, so SelectedIndex is -1 until the assignment
			// two lines down.
			Cmb.Items.Clear();
			// AddRange keeps the array order. This matters for cmbParaTypeGet and cmbRomTypeGet,
			// which turn the selected position into an address.
			Cmb.Items.AddRange(Items);
			// Setting index 0 raises SelectedIndexChanged, so any handler wired to Cmb runs on
			// every refill. If Items is empty, this assignment throws ArgumentOutOfRangeException,
			// so callers must pass at least one item.
			Cmb.SelectedIndex = 0;
		}
		#endregion

		#region ■ cmbSet（測定・入出力・タイマー）
		//-------------------------------------------------------------
		// cmbMoisHLSet ～ cmbWaitTimeSet
		//-------------------------------------------------------------
		private void cmbMoisHLSet()
		{
			// These two texts must match cmbMoisHLGet exactly: "High" gives "H", and any other
			// selected text, "Low" included, gives "L".
			cmbItemsSet(cmbMoisHL, "High", "Low");
		}

		private void cmbMoisRangeSet()
		{
			// cmbMoisRangeGet tests "Range1" to "Range7" and returns "8" for every other text. The
			// item texts here and the comparisons there must stay identical.
			cmbItemsSet(cmbMoisRange, "Range1", "Range2", "Range3", "Range4", "Range5", "Range6", "Range7", "Range8");
		}

		private void cmbLightTypeSet()
		{
			// cmbLightTypeGet turns "ON" into "Ston" and anything else into "Stof".
			cmbItemsSet(cmbLightType, "ON", "OFF");
		}

		private void cmbBuzzerTimeSet()
		{
			// cmbBuzzerTimeGet turns these into four-digit milliseconds: "100ms" gives "0100",
			// "500ms" gives "0500", and any other text gives "1000".
			cmbItemsSet(cmbBuzzerTime, "100ms", "500ms", "1000ms");
		}

		private void cmbPowerTypeSet()
		{
			// cmbPowerTypeGet maps "PowerOFF" to "IPf" and any other text, Restart included, to
			// "IRs".
			cmbItemsSet(cmbPowerType, "PowerOFF", "Restart");
		}

		private void cmbLcdTypeSet()
		{
			// The value list depends on this selection, so cmbLcdValueSet has to run after this
			// method and again after every type change.
			cmbItemsSet(cmbLcdType, "Backlight", "Contrast");
		}

		/// <summary>
		/// This method reads cmbLcdType, so that combo must already have a selection, or
		/// SelectedItem is null and ToString throws NullReferenceException. Backlight loads two
		/// on/off values and Contrast loads five levels, and the first item is selected in both
		/// cases.
		/// </summary>
		private void cmbLcdValueSet()
		{
			//■ 液晶の設定値は種類ごとに異なる
			if(cmbLcdType.SelectedItem.ToString() == "Backlight")
				cmbItemsSet(cmbLcdValue, "ON", "OFF");
			else
				cmbItemsSet(cmbLcdValue, "Level1", "Level2", "Level3", "Level4", "Level5");
		}

		private void cmbLoopTimesSet()
		{
			// The 255 texts are generated, so the list is filled in a loop here instead of through
			// cmbItemsSet.
			cmbLoopTimes.Items.Clear();
			// The items are "1" to "255" in order, so index i holds the text of i+1.
			for(int i = 1; i <= 255; i++)
				cmbLoopTimes.Items.Add(i.ToString());
			// Index 254 is the last item, "255", so the loop count defaults to its maximum, and
			// cmbLoopTimesGet then returns "255".
			cmbLoopTimes.SelectedIndex = 254;
		}

		private void cmbLoopIntervalSet()
		{
			// cmbLoopIntervalGet maps these to five-digit minute counts, for example "30min" to
			// "00030". Any text other than the first four gives "00060".
			cmbItemsSet(cmbLoopInterval, "1min", "5min", "10min", "30min", "60min");
		}

		private void cmbWaitTimeSet()
		{
			// cmbWaitTimeGet maps these to eight-digit second counts, for example "10sec" to
			// "00000010". Any text other than the first four gives "00000060".
			cmbItemsSet(cmbWaitTime, "1sec", "5sec", "10sec", "30sec", "60sec");
		}
		#endregion

		#region ■ cmbSet（書込み・読出し・特殊）
		//-------------------------------------------------------------
		// cmbWparaTypeSet ～ tbWromValueSet（読出しのcmbは書込みと同じ項目）
		//-------------------------------------------------------------
		private void cmbWparaTypeSet()
		{
			// The write and read combos receive the same ParaTypeItems array. A selected index
			// therefore yields the same address whichever combo is passed to cmbParaTypeGet.
			cmbItemsSet(cmbWparaType, ParaTypeItems);
			cmbItemsSet(cmbRparaType, ParaTypeItems);
		}

		private void cmbWromTypeSet()
		{
			// The ROM combos are paired the same way: both share RomTypeItems, and cmbRomTypeGet
			// numbers either one by position.
			cmbItemsSet(cmbWromType, RomTypeItems);
			cmbItemsSet(cmbRromType, RomTypeItems);
		}

		private void cmbWmodeTypeSet()
		{
			// The mode combos share ModeTypeItems as well. cmbModeTypeGet accepts either one and
			// maps "MeasureMode" to "Ms" and any other text to "Dp".
			cmbItemsSet(cmbWmodeType, ModeTypeItems);
			cmbItemsSet(cmbRmodeType, ModeTypeItems);
		}

		/// <summary>
		/// The value list is chosen from cmbWmodeType, which must already be filled and selected:
		/// "MeasureMode" loads ModeValueItems[0], and any other type loads ModeValueItems[1].
		/// cmbWmodeValueGet later returns "00" for "Single" or "Moisture" and "01" for every other
		/// value.
		/// </summary>
		private void cmbWmodeValueSet()
		{
			//■ モードの設定値は種類ごとに異なる
			if(cmbWmodeType.SelectedItem.ToString() == "MeasureMode")
				cmbItemsSet(cmbWmodeValue, ModeValueItems[0]);
			else
				cmbItemsSet(cmbWmodeValue, ModeValueItems[1]);
		}

		private void cmbSpecialTypeSet()
		{
			// cmbSpecialTypeGet maps "CalibrationMode" to "SCa" and anything else, NormalMode
			// included, to "SNm".
			cmbItemsSet(cmbSpecialType, "CalibrationMode", "NormalMode");
		}

		private void tbWparaValueSet()
		{
			// The write value boxes start at "0". Unlike the combos, they accept whatever text is
			// typed, and nothing in this code limits that text.
			tbWparaValue.Text = "0";
		}

		private void tbWromValueSet()
		{
			tbWromValue.Text = "0";
		}
		#endregion

		#region ■ cmbBuzzerTimeGet
		//-------------------------------------------------------------
		// cmbBuzzerTimeGet
		//-------------------------------------------------------------
		private string cmbBuzzerTimeGet()
		{
			//■ cmbで選択されたデータの取得
			if(cmbBuzzerTime.SelectedItem.ToString() == "100ms")
				return "0100";
			else if(cmbBuzzerTime.SelectedItem.ToString() == "500ms")
				return "0500";
			else
				return "1000";
		}
		#endregion

		#region ■ cmbPowerTypeGet
		//-------------------------------------------------------------
		// cmbPowerTypeGet
		//-------------------------------------------------------------
		private string cmbPowerTypeGet()
		{
			//■ cmbで選択されたデータの取得
			if(cmbPowerType.SelectedItem.ToString() == "PowerOFF")
				return "IPf";
			else
				return "IRs";
		}
		#endregion

		#region ■ cmbLcdTypeGet
		//-------------------------------------------------------------
		// cmbLcdTypeGet
		//-------------------------------------------------------------
		private string cmbLcdTypeGet()
		{
			//■ cmbで選択されたデータの取得
			if(cmbLcdType.SelectedItem.ToString() == "Backlight")
				return "Bl";
			else
				return "Ct";
		}
		#endregion

		#region ■ cmbLcdValueGet
		//-------------------------------------------------------------
		// cmbLcdValueGet
		//-------------------------------------------------------------
		private string cmbLcdValueGet(string Type)
		{
			//■ cmbで選択されたデータの取得
			if(Type == "Bl"){
				// Type is the code returned by cmbLcdTypeGet, not the combo text. "Bl" reads the
				// on/off values with the same "Ston"/"Stof" codes as the light, and any other Type
				// reads levels, giving "Lv05" for every text past Level4. cmbLcdValue must hold
				// the list that cmbLcdValueSet loaded for that same type.
				if(cmbLcdValue.SelectedItem.ToString() == "ON")
					return "Ston";
				else
					return "Stof";
			}
			else if(cmbLcdValue.SelectedItem.ToString() == "Level1")
				return "Lv01";
			else if(cmbLcdValue.SelectedItem.ToString() == "Level2")
				return "Lv02";
			else if(cmbLcdValue.SelectedItem.ToString() == "Level3")
				return "Lv03";
			else if(cmbLcdValue.SelectedItem.ToString() == "Level4")
				return "Lv04";
			else
				return "Lv05";
		}
		#endregion

		#region ■ cmbLoopTimesGet
		//-------------------------------------------------------------
		// cmbLoopTimesGet（3桁の回数）
		//-------------------------------------------------------------
		private string cmbLoopTimesGet()
		{
			// The selected text is parsed back to a number and padded to three digits: "7" becomes
			// "007", "42" becomes "042", and "255" stays "255". The items come from
			// cmbLoopTimesSet as plain digits, so the parse succeeds for each of them.
			return int.Parse(cmbLoopTimes.SelectedItem.ToString()).ToString("000");
		}
		#endregion

		#region ■ cmbLoopIntervalGet
		//-------------------------------------------------------------
		// cmbLoopIntervalGet（5桁の分）
		//-------------------------------------------------------------
		private string cmbLoopIntervalGet()
		{
			//■ cmbで選択されたデータの取得
			if(cmbLoopInterval.SelectedItem.ToString() == "1min")
				return "00001";
			else if(cmbLoopInterval.SelectedItem.ToString() == "5min")
				return "00005";
			else if(cmbLoopInterval.SelectedItem.ToString() == "10min")
				return "00010";
			else if(cmbLoopInterval.SelectedItem.ToString() == "30min")
				return "00030";
			else
				return "00060";
		}
		#endregion

		#region ■ cmbWaitTimeGet
		//-------------------------------------------------------------
		// cmbWaitTimeGet（8桁の秒）
		//-------------------------------------------------------------
		private string cmbWaitTimeGet()
		{
			//■ cmbで選択されたデータの取得
			if(cmbWaitTime.SelectedItem.ToString() == "1sec")
				return "00000001";
			else if(cmbWaitTime.SelectedItem.ToString() == "5sec")
				return "00000005";
			else if(cmbWaitTime.SelectedItem.ToString() == "10sec")
				return "00000010";
			else if(cmbWaitTime.SelectedItem.ToString() == "30sec")
				return "00000030";
			else
				return "00000060";
		}
		#endregion

		#region ■ cmbParaTypeGet・cmbRomTypeGet
		//-------------------------------------------------------------
		// cmbParaTypeGet・cmbRomTypeGet（アドレス：項目の並び順）
		//-------------------------------------------------------------
		private string cmbParaTypeGet(ComboBox Cmb)
		{
			// The code is the selected position plus 0x01, written as two uppercase hex digits.
			// Index 0 gives "01" and index 10 gives "0B", so reordering ParaTypeItems changes
			// every address produced. With no selection, index -1 gives "00".
			return (0x01 + Cmb.SelectedIndex).ToString("X2");
		}

		private string cmbRomTypeGet(ComboBox Cmb)
		{
			// This uses the same scheme starting from 0x10: index 0 gives "10", index 5 gives
			// "15", and index 16 gives "20".
			return (0x10 + Cmb.SelectedIndex).ToString("X2");
		}
		#endregion

		#region ■ cmbModeTypeGet
		//-------------------------------------------------------------
		// cmbModeTypeGet（書込み・読出し共通）
		//-------------------------------------------------------------
		private string cmbModeTypeGet(ComboBox Cmb)
		{
			//■ cmbで選択されたデータの取得
			if(Cmb.SelectedItem.ToString() == "MeasureMode")
				return "Ms";
			else
				return "Dp";
		}
		#endregion

		#region ■ cmbWmodeValueGet
		//-------------------------------------------------------------
		// cmbWmodeValueGet
		//-------------------------------------------------------------
		private string cmbWmodeValueGet()
		{
			//■ cmbで選択されたデータの取得
			if(cmbWmodeValue.SelectedItem.ToString() == "Single" || cmbWmodeValue.SelectedItem.ToString() == "Moisture")
				return "00";
			else
				return "01";
		}
		#endregion

		#region ■ cmbSpecialTypeGet
		//-------------------------------------------------------------
		// cmbSpecialTypeGet
		//-------------------------------------------------------------
		private string cmbSpecialTypeGet()
		{
			//■ cmbで選択されたデータの取得
			if(cmbSpecialType.SelectedItem.ToString() == "CalibrationMode")
				return "SCa";
			else
				return "SNm";
		}
		#endregion
	}
}
