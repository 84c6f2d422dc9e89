using System.Collections.Generic;
using System.Windows.Forms;

namespace FustellatoreBobine {
    public partial class SettingsForm : System.Windows.Forms.Form {

        private System.ComponentModel.Container components = null;

        public SettingsForm() {

            SaveSettings = false;
            primary_plotter_settings = new PlotterSettings();
            secondary_plotter_settings = new PlotterSettings();
            selected_plotters_settings = new List<PlotterSettings>();
            Load_cbSensorsState = false;
            Load_cbCheckInlinePrinter = false;
            Load_CutLength = "";
            Load_SpaceLength = "";
            check_CutLength = 0;
            check_SpaceLength = 0;
            Load_cmbCurveApprox = 0;
            Load_cbCutSorting = false;
            Load_cbEnforceMark = false;
            Load_cbVerticalStartPoint = false;
            Load_cbEnableDistortionFixer = false;
            Load_cbEnableOvercut = false;
            Load_tbOvercutStart = "";
            Load_tbOvercutEnd = "";

            area_x_off = 0;
            area_y_off = 0;
            min_area_4x4 = 0;
            max_area_4x4 = 0;
            min_area_2x2 = 0;
            max_area_2x2 = 0;
            Load_min_area_4x4 = 0;
            Load_max_area_4x4 = 0;
            Load_min_area_2x2 = 0;
            Load_max_area_2x2 = 0;
            OldOffsets_lingua_scelta = 0;

            bool initialized = false;
            try {
                InitializeComponent();
                initialized = true;
            } finally {
                if (!initialized) {
                    base.Dispose(true);
                }
            }
        }

        public  bool    SaveSettings;

        public  PlotterSettings     primary_plotter_settings;
        public  PlotterSettings     secondary_plotter_settings;
        public  List<PlotterSettings>   selected_plotters_settings;

        public  bool    Load_cbSensorsState;
        public  bool    Load_cbCheckInlinePrinter;
        public  string  Load_CutLength;
        public  string  Load_SpaceLength;
        public  double  check_CutLength;
        public  double  check_SpaceLength;
        public  int     Load_cmbCurveApprox;
        public  bool    Load_cbCutSorting;
        public  bool    Load_cbEnforceMark;
        public  bool    Load_cbVerticalStartPoint;
        public  bool    Load_cbEnableDistortionFixer;
        public  bool    Load_cbEnableOvercut;
        public  string  Load_tbOvercutStart;
        public  string  Load_tbOvercutEnd;

        public  int area_x_off;
        public  int area_y_off;
        public  int min_area_4x4;
        public  int max_area_4x4;
        public  int min_area_2x2;
        public  int max_area_2x2;

        public  int Load_min_area_4x4;
        public  int Load_max_area_4x4;
        public  int Load_min_area_2x2;
        public  int Load_max_area_2x2;

        public System.Windows.Forms.CheckBox cbSensors;
        public System.Windows.Forms.Label lblCurveApprox;
        public System.Windows.Forms.CheckBox cbCutSorting;
        public System.Windows.Forms.GroupBox gbDashedLines;
        public System.Windows.Forms.TextBox tbSpaceLength;
        public System.Windows.Forms.Label lblSpaceLength;
        public System.Windows.Forms.TextBox tbCutLength;
        public System.Windows.Forms.Label lblCutLength;
        public System.Windows.Forms.ComboBox cmbCurveApprox;
        public System.Windows.Forms.CheckBox cbInlinePrinterCheck;
        public System.Windows.Forms.GroupBox gbSavedOffsets;
        public System.Windows.Forms.GroupBox gbTools;
        public System.Windows.Forms.GroupBox gbSensors;
        public System.Windows.Forms.TextBox tbCorrectionY1;
        public System.Windows.Forms.TextBox tbCorrectionX1;
        public System.Windows.Forms.Label lblCorrectionY;
        public System.Windows.Forms.Label lblCorrectionX;
        public System.Windows.Forms.CheckBox cbEnableDistortionFixer;
        public System.Windows.Forms.TextBox tbOvercutEnd;
        public System.Windows.Forms.TextBox tbOvercutStart;
        public System.Windows.Forms.Label lblOvercutEnd;
        public System.Windows.Forms.Label lblOvercutStart;
        public System.Windows.Forms.CheckBox cbEnableOvercut;
        public System.Windows.Forms.GroupBox gbCheckArea;
        public System.Windows.Forms.TextBox tbAreaHeight1;
        public System.Windows.Forms.Label lblAreaHeight;
        public System.Windows.Forms.TextBox tbAreaWidth1;
        public System.Windows.Forms.Label lblAreaWidth;
        public System.Windows.Forms.TextBox tbAreaY1;
        public System.Windows.Forms.Label lblAreaY;
        public System.Windows.Forms.TextBox tbAreaX1;
        public System.Windows.Forms.Label lblAreaX;
        public System.Windows.Forms.GroupBox gbBlackmarkTolerances;
        private System.Windows.Forms.Label lbl2x2mm;
        private System.Windows.Forms.Label lbl4x4mm;
        public System.Windows.Forms.TextBox tbBlackmark2x2MaxArea;
        public System.Windows.Forms.Label lblBlackmark2x2MaxArea;
        public System.Windows.Forms.TextBox tbBlackmark2x2MinArea;
        public System.Windows.Forms.Label lblBlackmark2x2MinArea;
        public System.Windows.Forms.TextBox tbBlackmark4x4MaxArea;
        public System.Windows.Forms.Label lblBlackmark4x4MaxArea;
        public System.Windows.Forms.TextBox tbBlackmark4x4MinArea;
        public System.Windows.Forms.Label lblBlackmark4x4MinArea;
        public System.Windows.Forms.Button btnResetSettings;
        public System.Windows.Forms.TextBox tbRotation1;
        public System.Windows.Forms.Label lblRotation;
        public System.Windows.Forms.Button btnAreaXPlus;
        public System.Windows.Forms.Button btnAreaYMinus;
        public System.Windows.Forms.Button btnAreaXMinus;
        public System.Windows.Forms.Button btnAreaYPlus;
        public System.Windows.Forms.Button btnAreaWidthPlus;
        public System.Windows.Forms.Button btnAreaWidthMinus;
        public System.Windows.Forms.Button btnAreaHeightPlus;
        public System.Windows.Forms.Button btnAreaHeightMinus;
        public System.Windows.Forms.Button btnSaveNewDefaultSet;
        private System.Windows.Forms.TableLayoutPanel tabSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public System.Windows.Forms.TableLayoutPanel tabSaveCancel;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public System.Windows.Forms.TableLayoutPanel tabResetNewDefault;
        public System.Windows.Forms.TableLayoutPanel tabDashedLines;
        public System.Windows.Forms.TableLayoutPanel tabSavedOffsets;
        public System.Windows.Forms.TableLayoutPanel tabBlackmarkTolerances;
        public System.Windows.Forms.TableLayoutPanel tabTools;
        private System.Windows.Forms.TableLayoutPanel tabCheckArea;
        public System.Windows.Forms.TableLayoutPanel tabCheckAreaUp;
        public System.Windows.Forms.TableLayoutPanel tabCheckAreaDown;
        public System.Windows.Forms.TableLayoutPanel tabSensors;
        public System.Windows.Forms.CheckBox cbVerticalStartPoint;
        private CheckBox cbLockDist;
        public GroupBox gbBlankConst;
        public TableLayoutPanel tabBlankOffsets;
        public TextBox tbBlankDeltaY1;
        public TextBox tbBlankDeltaX1;
        public Label lblBlankDeltaX;
        public Label lblBlankDeltaY;
        public CheckBox cbQrMode;
        public TextBox tbDeltaX2;
        public TextBox tbDeltaY2;
        public TextBox tbBlankDeltaX2;
        public TextBox tbBlankDeltaY2;
        public TextBox tbCorrectionX2;
        public TextBox tbCorrectionY2;
        public TextBox tbRotation2;
        public Label lblN1_DeltaX;
        public Label lblN1_DeltaY;
        public Label lblN2_DeltaX;
        public Label lblN2_DeltaY;
        public Label lblN2_Rot;
        public Label lblN1_Rot;
        public Label lblN2_CorrY;
        public Label lblN1_CorrY;
        public Label lblN2_CorrX;
        public Label lblN1_CorrX;
        public Label lblN2_BlankDeltaY;
        public Label lblN2_BlankDeltaX;
        public Label lblN1_BlankDeltaX;
        public Label lblN1_BlankDeltaY;
        private TableLayoutPanel tabQrMode;
        public Button btnBarcodeFolder;
        public TableLayoutPanel tabSettingsPlotter;
        public TableLayoutPanel tabCheckAreaXY;
        public TableLayoutPanel tabSecondaryPlotterSettings;
        public CheckBox cbSecondaryPlotterSettings;
        public CheckBox cbSecondaryLedSettings;
        public TableLayoutPanel tabPrimaryPlotterSettings;
        public CheckBox cbPrimaryPlotterSettings;
        public CheckBox cbPrimaryLedSettings;
        public Label lblN1_AreaX;
        public TextBox tbAreaX2;
        public Label lblN2_AreaX;
        public TableLayoutPanel tabAreaY;
        public Label lblN2_AreaY;
        public Label lblN1_AreaY;
        public TextBox tbAreaY2;
        public TableLayoutPanel tabAreaWidth;
        public Label lblN1_Width;
        public TextBox tbAreaHeight2;
        public Label lblN2_Width;
        public TableLayoutPanel tabAreaHeight;
        public Label lblN1_Height;
        public Label lblN2_Height;
        public TextBox tbAreaWidth2;
        private TableLayoutPanel tableLayoutPanel7;
        public Button btnRotOrario;
        public Button btnRotAntiorario;
        public CheckBox cbEnforceMark;
        public Label lblSkew;
        public NumericUpDown nudSkew1;
        public NumericUpDown nudSkew2;
        public Label lblN2_Skew;
        public Label lblN1_Skew;
        public short OldOffsets_lingua_scelta;
        public Label lblDeltaX;
        public TextBox tbDeltaX1;
        public TextBox tbDeltaY1;
        public Label lblDeltaY;
        public Button btnSaveOldOff;
        public Button btnCancOldOff;

        private void DisposeComponents() {

            if (components != null) {
                components.Dispose();
            }
        }
    }
}
