namespace BRIRINEX.SpectrumAnalyzer
{
    partial class AnalyzerSettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutAnalyzerSettings = new System.Windows.Forms.TableLayoutPanel();
            this.labNoiseBlankerText = new System.Windows.Forms.Label();
            this.labAntennaFactorText = new System.Windows.Forms.Label();
            this.labSignalStrengthText = new System.Windows.Forms.Label();
            this.cmbSignalStrength = new BRIRINEX.SpectrumAnalyzer.EnumComboBox();
            this.cmbExponentialAverage = new BRIRINEX.SpectrumAnalyzer.EnumComboBox();
            this.fcTransceiverFrequency = new BRIRINEX.SpectrumAnalyzer.FrequencyControl();
            this.cmbLevelRange = new BRIRINEX.SpectrumAnalyzer.EnumComboBox();
            this.cmbRefLevel = new BRIRINEX.SpectrumAnalyzer.EnumComboBox();
            this.labCenterFrequencyText = new System.Windows.Forms.Label();
            this.labTransceiverFrequencyText = new System.Windows.Forms.Label();
            this.labScanWidthText = new System.Windows.Forms.Label();
            this.labRefLevelText = new System.Windows.Forms.Label();
            this.labLevelRangeText = new System.Windows.Forms.Label();
            this.labExponentialAverageText = new System.Windows.Forms.Label();
            this.cmbScanWidth = new BRIRINEX.SpectrumAnalyzer.EnumComboBox();
            this.fcCenterFrequency = new BRIRINEX.SpectrumAnalyzer.FrequencyControl();
            this.btnSetTrxToCf = new System.Windows.Forms.Button();
            this.btnSetCfToTrx = new System.Windows.Forms.Button();
            this.tableLayoutAntennaFactor = new System.Windows.Forms.TableLayoutPanel();
            this.numAntennaFactor = new System.Windows.Forms.NumericUpDown();
            this.labAntennaFactorUnitText = new System.Windows.Forms.Label();
            this.btnNoiseBlankerState = new System.Windows.Forms.Button();
            this.labAnalyzerState = new System.Windows.Forms.Label();
            this.btnAnalyzerState = new System.Windows.Forms.Button();
            this.tableLayoutRoot = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutAnalyzerControl = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutAnalyzerSettings.SuspendLayout();
            this.tableLayoutAntennaFactor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAntennaFactor)).BeginInit();
            this.tableLayoutRoot.SuspendLayout();
            this.tableLayoutAnalyzerControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutAnalyzerSettings
            // 
            this.tableLayoutAnalyzerSettings.ColumnCount = 1;
            this.tableLayoutAnalyzerSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutAnalyzerSettings.Controls.Add(this.labNoiseBlankerText, 0, 18);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.labAntennaFactorText, 0, 14);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.labSignalStrengthText, 0, 12);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.cmbSignalStrength, 0, 13);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.cmbExponentialAverage, 0, 17);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.fcTransceiverFrequency, 0, 4);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.cmbLevelRange, 0, 11);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.cmbRefLevel, 0, 9);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.labCenterFrequencyText, 0, 0);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.labTransceiverFrequencyText, 0, 3);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.labScanWidthText, 0, 6);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.labRefLevelText, 0, 8);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.labLevelRangeText, 0, 10);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.labExponentialAverageText, 0, 16);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.cmbScanWidth, 0, 7);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.fcCenterFrequency, 0, 1);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.btnSetTrxToCf, 0, 2);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.btnSetCfToTrx, 0, 5);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.tableLayoutAntennaFactor, 0, 15);
            this.tableLayoutAnalyzerSettings.Controls.Add(this.btnNoiseBlankerState, 0, 20);
            this.tableLayoutAnalyzerSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutAnalyzerSettings.Location = new System.Drawing.Point(3, 54);
            this.tableLayoutAnalyzerSettings.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tableLayoutAnalyzerSettings.Name = "tableLayoutAnalyzerSettings";
            this.tableLayoutAnalyzerSettings.RowCount = 21;
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerSettings.Size = new System.Drawing.Size(741, 612);
            this.tableLayoutAnalyzerSettings.TabIndex = 6;
            // 
            // labNoiseBlankerText
            // 
            this.labNoiseBlankerText.AutoSize = true;
            this.labNoiseBlankerText.Location = new System.Drawing.Point(10, 470);
            this.labNoiseBlankerText.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.labNoiseBlankerText.Name = "labNoiseBlankerText";
            this.labNoiseBlankerText.Size = new System.Drawing.Size(76, 13);
            this.labNoiseBlankerText.TabIndex = 25;
            this.labNoiseBlankerText.Text = "Noise Blanker:";
            // 
            // labAntennaFactorText
            // 
            this.labAntennaFactorText.AutoSize = true;
            this.labAntennaFactorText.Location = new System.Drawing.Point(10, 370);
            this.labAntennaFactorText.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.labAntennaFactorText.Name = "labAntennaFactorText";
            this.labAntennaFactorText.Size = new System.Drawing.Size(83, 13);
            this.labAntennaFactorText.TabIndex = 22;
            this.labAntennaFactorText.Text = "Antenna Factor:";
            // 
            // labSignalStrengthText
            // 
            this.labSignalStrengthText.AutoSize = true;
            this.labSignalStrengthText.Location = new System.Drawing.Point(10, 321);
            this.labSignalStrengthText.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.labSignalStrengthText.Name = "labSignalStrengthText";
            this.labSignalStrengthText.Size = new System.Drawing.Size(82, 13);
            this.labSignalStrengthText.TabIndex = 21;
            this.labSignalStrengthText.Text = "Signal Strength:";
            // 
            // cmbSignalStrength
            // 
            this.cmbSignalStrength.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbSignalStrength.BackColor = System.Drawing.Color.Transparent;
            this.cmbSignalStrength.EnumerationType = null;
            this.cmbSignalStrength.Location = new System.Drawing.Point(10, 339);
            this.cmbSignalStrength.Margin = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.cmbSignalStrength.Name = "cmbSignalStrength";
            this.cmbSignalStrength.SelectedMember = null;
            this.cmbSignalStrength.Size = new System.Drawing.Size(109, 21);
            this.cmbSignalStrength.TabIndex = 19;
            this.cmbSignalStrength.SelectedMemberChanged += new System.Action<object, System.Enum>(this.cmbSignalStrength_SelectedMemberChanged);
            // 
            // cmbExponentialAverage
            // 
            this.cmbExponentialAverage.BackColor = System.Drawing.Color.Transparent;
            this.cmbExponentialAverage.EnumerationType = null;
            this.cmbExponentialAverage.Location = new System.Drawing.Point(10, 439);
            this.cmbExponentialAverage.Margin = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.cmbExponentialAverage.Name = "cmbExponentialAverage";
            this.cmbExponentialAverage.SelectedMember = null;
            this.cmbExponentialAverage.Size = new System.Drawing.Size(109, 21);
            this.cmbExponentialAverage.TabIndex = 16;
            this.cmbExponentialAverage.SelectedMemberChanged += new System.Action<object, System.Enum>(this.cmbExponentialAverage_SelectedMemberChanged);
            // 
            // fcTransceiverFrequency
            // 
            this.fcTransceiverFrequency.BackColor = System.Drawing.Color.Transparent;
            this.fcTransceiverFrequency.Frequency = null;
            this.fcTransceiverFrequency.Location = new System.Drawing.Point(10, 110);
            this.fcTransceiverFrequency.Margin = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.fcTransceiverFrequency.Name = "fcTransceiverFrequency";
            this.fcTransceiverFrequency.Size = new System.Drawing.Size(161, 21);
            this.fcTransceiverFrequency.TabIndex = 15;
            this.fcTransceiverFrequency.FrequencyChanged += new System.Action<object, BRIRINEX.Common.ValueTypes.FrequencyValue>(this.fcTransceiverFrequency_FrequencyChanged);
            // 
            // cmbLevelRange
            // 
            this.cmbLevelRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLevelRange.BackColor = System.Drawing.Color.Transparent;
            this.cmbLevelRange.EnumerationType = null;
            this.cmbLevelRange.Location = new System.Drawing.Point(10, 290);
            this.cmbLevelRange.Margin = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.cmbLevelRange.Name = "cmbLevelRange";
            this.cmbLevelRange.SelectedMember = null;
            this.cmbLevelRange.Size = new System.Drawing.Size(109, 21);
            this.cmbLevelRange.TabIndex = 12;
            this.cmbLevelRange.SelectedMemberChanged += new System.Action<object, System.Enum>(this.cmbLevelRange_SelectedMemberChanged);
            // 
            // cmbRefLevel
            // 
            this.cmbRefLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRefLevel.BackColor = System.Drawing.Color.Transparent;
            this.cmbRefLevel.EnumerationType = null;
            this.cmbRefLevel.Location = new System.Drawing.Point(10, 241);
            this.cmbRefLevel.Margin = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.cmbRefLevel.Name = "cmbRefLevel";
            this.cmbRefLevel.SelectedMember = null;
            this.cmbRefLevel.Size = new System.Drawing.Size(109, 21);
            this.cmbRefLevel.TabIndex = 11;
            this.cmbRefLevel.SelectedMemberChanged += new System.Action<object, System.Enum>(this.cmbRefLevel_SelectedMemberChanged);
            // 
            // labCenterFrequencyText
            // 
            this.labCenterFrequencyText.AutoSize = true;
            this.labCenterFrequencyText.Location = new System.Drawing.Point(10, 10);
            this.labCenterFrequencyText.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.labCenterFrequencyText.Name = "labCenterFrequencyText";
            this.labCenterFrequencyText.Size = new System.Drawing.Size(137, 13);
            this.labCenterFrequencyText.TabIndex = 0;
            this.labCenterFrequencyText.Text = "Analyzer Center Frequency:";
            // 
            // labTransceiverFrequencyText
            // 
            this.labTransceiverFrequencyText.AutoSize = true;
            this.labTransceiverFrequencyText.Location = new System.Drawing.Point(10, 92);
            this.labTransceiverFrequencyText.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.labTransceiverFrequencyText.Name = "labTransceiverFrequencyText";
            this.labTransceiverFrequencyText.Size = new System.Drawing.Size(119, 13);
            this.labTransceiverFrequencyText.TabIndex = 1;
            this.labTransceiverFrequencyText.Text = "Transceiver Frequency:";
            // 
            // labScanWidthText
            // 
            this.labScanWidthText.AutoSize = true;
            this.labScanWidthText.Location = new System.Drawing.Point(10, 174);
            this.labScanWidthText.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.labScanWidthText.Name = "labScanWidthText";
            this.labScanWidthText.Size = new System.Drawing.Size(109, 13);
            this.labScanWidthText.TabIndex = 5;
            this.labScanWidthText.Text = "Analyzer Scan Width:";
            // 
            // labRefLevelText
            // 
            this.labRefLevelText.AutoSize = true;
            this.labRefLevelText.Location = new System.Drawing.Point(10, 223);
            this.labRefLevelText.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.labRefLevelText.Name = "labRefLevelText";
            this.labRefLevelText.Size = new System.Drawing.Size(99, 13);
            this.labRefLevelText.TabIndex = 6;
            this.labRefLevelText.Text = "Analyzer Ref Level:";
            // 
            // labLevelRangeText
            // 
            this.labLevelRangeText.AutoSize = true;
            this.labLevelRangeText.Location = new System.Drawing.Point(10, 272);
            this.labLevelRangeText.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.labLevelRangeText.Name = "labLevelRangeText";
            this.labLevelRangeText.Size = new System.Drawing.Size(114, 13);
            this.labLevelRangeText.TabIndex = 8;
            this.labLevelRangeText.Text = "Analyzer Level Range:";
            // 
            // labExponentialAverageText
            // 
            this.labExponentialAverageText.AutoSize = true;
            this.labExponentialAverageText.Location = new System.Drawing.Point(10, 421);
            this.labExponentialAverageText.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.labExponentialAverageText.Name = "labExponentialAverageText";
            this.labExponentialAverageText.Size = new System.Drawing.Size(108, 13);
            this.labExponentialAverageText.TabIndex = 9;
            this.labExponentialAverageText.Text = "Exponential Average:";
            // 
            // cmbScanWidth
            // 
            this.cmbScanWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbScanWidth.BackColor = System.Drawing.Color.Transparent;
            this.cmbScanWidth.EnumerationType = null;
            this.cmbScanWidth.Location = new System.Drawing.Point(10, 192);
            this.cmbScanWidth.Margin = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.cmbScanWidth.Name = "cmbScanWidth";
            this.cmbScanWidth.SelectedMember = null;
            this.cmbScanWidth.Size = new System.Drawing.Size(109, 21);
            this.cmbScanWidth.TabIndex = 10;
            this.cmbScanWidth.SelectedMemberChanged += new System.Action<object, System.Enum>(this.cmbScanWidth_SelectedMemberChanged);
            // 
            // fcCenterFrequency
            // 
            this.fcCenterFrequency.BackColor = System.Drawing.Color.Transparent;
            this.fcCenterFrequency.Frequency = null;
            this.fcCenterFrequency.Location = new System.Drawing.Point(10, 28);
            this.fcCenterFrequency.Margin = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.fcCenterFrequency.Name = "fcCenterFrequency";
            this.fcCenterFrequency.Size = new System.Drawing.Size(161, 21);
            this.fcCenterFrequency.TabIndex = 14;
            this.fcCenterFrequency.FrequencyChanged += new System.Action<object, BRIRINEX.Common.ValueTypes.FrequencyValue>(this.fcCenterFrequency_FrequencyChanged);
            // 
            // btnSetTrxToCf
            // 
            this.btnSetTrxToCf.Location = new System.Drawing.Point(10, 59);
            this.btnSetTrxToCf.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.btnSetTrxToCf.Name = "btnSetTrxToCf";
            this.btnSetTrxToCf.Size = new System.Drawing.Size(109, 23);
            this.btnSetTrxToCf.TabIndex = 18;
            this.btnSetTrxToCf.Text = "Set TRX = CF";
            this.btnSetTrxToCf.UseVisualStyleBackColor = true;
            this.btnSetTrxToCf.Click += new System.EventHandler(this.btnSetTrxToCf_Click);
            // 
            // btnSetCfToTrx
            // 
            this.btnSetCfToTrx.Location = new System.Drawing.Point(10, 141);
            this.btnSetCfToTrx.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.btnSetCfToTrx.Name = "btnSetCfToTrx";
            this.btnSetCfToTrx.Size = new System.Drawing.Size(109, 23);
            this.btnSetCfToTrx.TabIndex = 17;
            this.btnSetCfToTrx.Text = "Set CF = TRX";
            this.btnSetCfToTrx.UseVisualStyleBackColor = true;
            this.btnSetCfToTrx.Click += new System.EventHandler(this.btnSetCfToTrx_Click);
            // 
            // tableLayoutAntennaFactor
            // 
            this.tableLayoutAntennaFactor.AutoSize = true;
            this.tableLayoutAntennaFactor.ColumnCount = 2;
            this.tableLayoutAntennaFactor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutAntennaFactor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutAntennaFactor.Controls.Add(this.numAntennaFactor, 0, 0);
            this.tableLayoutAntennaFactor.Controls.Add(this.labAntennaFactorUnitText, 1, 0);
            this.tableLayoutAntennaFactor.Location = new System.Drawing.Point(10, 388);
            this.tableLayoutAntennaFactor.Margin = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.tableLayoutAntennaFactor.Name = "tableLayoutAntennaFactor";
            this.tableLayoutAntennaFactor.RowCount = 1;
            this.tableLayoutAntennaFactor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutAntennaFactor.Size = new System.Drawing.Size(144, 23);
            this.tableLayoutAntennaFactor.TabIndex = 24;
            // 
            // numAntennaFactor
            // 
            this.numAntennaFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numAntennaFactor.DecimalPlaces = 3;
            this.numAntennaFactor.Location = new System.Drawing.Point(0, 0);
            this.numAntennaFactor.Margin = new System.Windows.Forms.Padding(0);
            this.numAntennaFactor.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numAntennaFactor.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numAntennaFactor.Name = "numAntennaFactor";
            this.numAntennaFactor.Size = new System.Drawing.Size(109, 20);
            this.numAntennaFactor.TabIndex = 24;
            this.numAntennaFactor.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numAntennaFactor.ValueChanged += new System.EventHandler(this.numAntennaFactor_ValueChanged);
            // 
            // labAntennaFactorUnitText
            // 
            this.labAntennaFactorUnitText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labAntennaFactorUnitText.Location = new System.Drawing.Point(109, 0);
            this.labAntennaFactorUnitText.Margin = new System.Windows.Forms.Padding(0);
            this.labAntennaFactorUnitText.Name = "labAntennaFactorUnitText";
            this.labAntennaFactorUnitText.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labAntennaFactorUnitText.Size = new System.Drawing.Size(35, 23);
            this.labAntennaFactorUnitText.TabIndex = 25;
            this.labAntennaFactorUnitText.Text = "dB";
            this.labAntennaFactorUnitText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnNoiseBlankerState
            // 
            this.btnNoiseBlankerState.Location = new System.Drawing.Point(10, 488);
            this.btnNoiseBlankerState.Margin = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.btnNoiseBlankerState.Name = "btnNoiseBlankerState";
            this.btnNoiseBlankerState.Size = new System.Drawing.Size(109, 23);
            this.btnNoiseBlankerState.TabIndex = 26;
            this.btnNoiseBlankerState.UseVisualStyleBackColor = true;
            this.btnNoiseBlankerState.Click += new System.EventHandler(this.btnNoiseBlankerState_Click);
            // 
            // labAnalyzerState
            // 
            this.labAnalyzerState.AutoSize = true;
            this.labAnalyzerState.Location = new System.Drawing.Point(10, 10);
            this.labAnalyzerState.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.labAnalyzerState.Name = "labAnalyzerState";
            this.labAnalyzerState.Size = new System.Drawing.Size(78, 13);
            this.labAnalyzerState.TabIndex = 0;
            this.labAnalyzerState.Text = "Analyzer State:";
            // 
            // btnAnalyzerState
            // 
            this.btnAnalyzerState.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnalyzerState.Location = new System.Drawing.Point(10, 28);
            this.btnAnalyzerState.Margin = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.btnAnalyzerState.Name = "btnAnalyzerState";
            this.btnAnalyzerState.Size = new System.Drawing.Size(109, 23);
            this.btnAnalyzerState.TabIndex = 17;
            this.btnAnalyzerState.UseVisualStyleBackColor = true;
            this.btnAnalyzerState.Click += new System.EventHandler(this.btnAnalyzerState_Click);
            // 
            // tableLayoutRoot
            // 
            this.tableLayoutRoot.ColumnCount = 1;
            this.tableLayoutRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutRoot.Controls.Add(this.tableLayoutAnalyzerControl, 0, 0);
            this.tableLayoutRoot.Controls.Add(this.tableLayoutAnalyzerSettings, 0, 1);
            this.tableLayoutRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutRoot.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutRoot.Name = "tableLayoutRoot";
            this.tableLayoutRoot.RowCount = 2;
            this.tableLayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutRoot.Size = new System.Drawing.Size(747, 669);
            this.tableLayoutRoot.TabIndex = 7;
            // 
            // tableLayoutAnalyzerControl
            // 
            this.tableLayoutAnalyzerControl.AutoSize = true;
            this.tableLayoutAnalyzerControl.ColumnCount = 1;
            this.tableLayoutAnalyzerControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutAnalyzerControl.Controls.Add(this.labAnalyzerState, 0, 0);
            this.tableLayoutAnalyzerControl.Controls.Add(this.btnAnalyzerState, 0, 1);
            this.tableLayoutAnalyzerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutAnalyzerControl.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutAnalyzerControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutAnalyzerControl.Name = "tableLayoutAnalyzerControl";
            this.tableLayoutAnalyzerControl.RowCount = 2;
            this.tableLayoutAnalyzerControl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerControl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAnalyzerControl.Size = new System.Drawing.Size(741, 51);
            this.tableLayoutAnalyzerControl.TabIndex = 18;
            // 
            // AnalyzerSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutRoot);
            this.Name = "AnalyzerSettingsControl";
            this.Size = new System.Drawing.Size(747, 669);
            this.tableLayoutAnalyzerSettings.ResumeLayout(false);
            this.tableLayoutAnalyzerSettings.PerformLayout();
            this.tableLayoutAntennaFactor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numAntennaFactor)).EndInit();
            this.tableLayoutRoot.ResumeLayout(false);
            this.tableLayoutRoot.PerformLayout();
            this.tableLayoutAnalyzerControl.ResumeLayout(false);
            this.tableLayoutAnalyzerControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutAnalyzerSettings;
        private EnumComboBox cmbExponentialAverage;
        private FrequencyControl fcTransceiverFrequency;
        private EnumComboBox cmbLevelRange;
        private EnumComboBox cmbRefLevel;
        private System.Windows.Forms.Label labCenterFrequencyText;
        private System.Windows.Forms.Label labTransceiverFrequencyText;
        private System.Windows.Forms.Label labScanWidthText;
        private System.Windows.Forms.Label labRefLevelText;
        private System.Windows.Forms.Label labLevelRangeText;
        private System.Windows.Forms.Label labExponentialAverageText;
        private EnumComboBox cmbScanWidth;
        private FrequencyControl fcCenterFrequency;
        private System.Windows.Forms.Label labAnalyzerState;
        private System.Windows.Forms.Button btnAnalyzerState;
        private System.Windows.Forms.TableLayoutPanel tableLayoutRoot;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAnalyzerControl;
        private System.Windows.Forms.Button btnSetTrxToCf;
        private System.Windows.Forms.Button btnSetCfToTrx;
        private EnumComboBox cmbSignalStrength;
        private System.Windows.Forms.Label labAntennaFactorText;
        private System.Windows.Forms.Label labSignalStrengthText;
        private System.Windows.Forms.Label labNoiseBlankerText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAntennaFactor;
        private System.Windows.Forms.NumericUpDown numAntennaFactor;
        private System.Windows.Forms.Label labAntennaFactorUnitText;
        private System.Windows.Forms.Button btnNoiseBlankerState;
    }
}
