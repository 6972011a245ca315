namespace ScheduleEditor
{
    partial class FormSchEditor
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSchEditor));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.c1FlexGridCutOff = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnPasteCutOff = new System.Windows.Forms.Button();
            this.btnCopyCutOff = new System.Windows.Forms.Button();
            this.btnDelCutOff = new System.Windows.Forms.Button();
            this.btnInsertCutOff = new System.Windows.Forms.Button();
            this.btnAddCutOff = new System.Windows.Forms.Button();
            this.split_main_bottom = new C1.Win.C1SplitContainer.C1SplitterPanel();
            this.group_list = new System.Windows.Forms.GroupBox();
            this.c1FlexGridStep = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.split_main_fill = new C1.Win.C1SplitContainer.C1SplitterPanel();
            this.gbCutoffList = new System.Windows.Forms.GroupBox();
            this.split_main_top = new C1.Win.C1SplitContainer.C1SplitterPanel();
            this.label_focus = new System.Windows.Forms.Label();
            this.btn_samplingpaste = new System.Windows.Forms.Button();
            this.gbSampCond = new System.Windows.Forms.GroupBox();
            this.split_sc = new C1.Win.C1SplitContainer.C1SplitContainer();
            this.split_sc_top = new C1.Win.C1SplitContainer.C1SplitterPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.split_sc_bottom = new C1.Win.C1SplitContainer.C1SplitterPanel();
            this.tbSampDeltaT4 = new CommonLib.TimeTextBox();
            this.label_sc_time_type = new System.Windows.Forms.Label();
            this.chkSampleEnable4 = new System.Windows.Forms.CheckBox();
            this.tbSampValue2 = new CommonLib.ExpTextBox();
            this.chkSampleEnable3 = new System.Windows.Forms.CheckBox();
            this.tbSampDeltaT3 = new CommonLib.TimeTextBox();
            this.btnSampCond1 = new System.Windows.Forms.Button();
            this.tbSampValue1 = new CommonLib.ExpTextBox();
            this.chkSampleEnable2 = new System.Windows.Forms.CheckBox();
            this.tbSampValue3 = new CommonLib.ExpTextBox();
            this.chkSampleEnable1 = new System.Windows.Forms.CheckBox();
            this.tbSampDeltaT2 = new CommonLib.TimeTextBox();
            this.btnSampCond2 = new System.Windows.Forms.Button();
            this.tbSampValue0 = new CommonLib.TimeTextBox();
            this.chkSampleEnable0 = new System.Windows.Forms.CheckBox();
            this.tbSampValue4 = new CommonLib.ExpTextBox();
            this.label_sc_dv2dt_type = new System.Windows.Forms.Label();
            this.tbSampDeltaT0 = new CommonLib.TimeTextBox();
            this.tbSampDeltaT1 = new CommonLib.TimeTextBox();
            this.btnSampCond3 = new System.Windows.Forms.Button();
            this.btnSampCond0 = new System.Windows.Forms.Button();
            this.label_sc_dtdt_type = new System.Windows.Forms.Label();
            this.label_sc_dvdt_type = new System.Windows.Forms.Label();
            this.label_sc_didt_type = new System.Windows.Forms.Label();
            this.btnSampCond4 = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.tbStepName = new System.Windows.Forms.TextBox();
            this.tbNo = new System.Windows.Forms.TextBox();
            this.gbControl = new System.Windows.Forms.GroupBox();
            this.lblCtrlUnit6 = new System.Windows.Forms.Label();
            this.tbCtrlVal6 = new CommonLib.ExpTextBox();
            this.lblCtrlVal6 = new System.Windows.Forms.Label();
            this.cbIndex = new System.Windows.Forms.ComboBox();
            this.chkReadOcp = new System.Windows.Forms.CheckBox();
            this.chkCtrlTag = new System.Windows.Forms.CheckBox();
            this.tbCtrlVal5 = new CommonLib.IntTextBox();
            this.lblCtrlUnit4 = new System.Windows.Forms.Label();
            this.gbLoop = new System.Windows.Forms.GroupBox();
            this.tbLoopCount = new CommonLib.IntTextBox();
            this.rbtnLoopTypeNext = new System.Windows.Forms.RadioButton();
            this.rbtnLoopTypeCycle = new System.Windows.Forms.RadioButton();
            this.rbtnLoopTypeLoop = new System.Windows.Forms.RadioButton();
            this.label_loopcount = new System.Windows.Forms.Label();
            this.lblCtrlUnit3 = new System.Windows.Forms.Label();
            this.lblCtrlVal5 = new System.Windows.Forms.Label();
            this.lblCtrlUnit2 = new System.Windows.Forms.Label();
            this.lblCtrlUnit1 = new System.Windows.Forms.Label();
            this.cbCtrlOption3 = new System.Windows.Forms.ComboBox();
            this.cbCtrlOption2 = new System.Windows.Forms.ComboBox();
            this.cbCtrlOption1 = new System.Windows.Forms.ComboBox();
            this.cbCtrlIRange = new System.Windows.Forms.ComboBox();
            this.cbCtrlType = new System.Windows.Forms.ComboBox();
            this.tbCtrlVal4 = new CommonLib.ExpTextBox();
            this.tbCtrlVal3 = new CommonLib.ExpTextBox();
            this.tbCtrlVal2 = new CommonLib.ExpTextBox();
            this.tbCtrlVal1 = new CommonLib.ExpTextBox();
            this.lblCtrlVal3 = new System.Windows.Forms.Label();
            this.lblCtrlIRange = new System.Windows.Forms.Label();
            this.lblCtrlVal2 = new System.Windows.Forms.Label();
            this.lblCtrlVal4 = new System.Windows.Forms.Label();
            this.lblCtrlVal1 = new System.Windows.Forms.Label();
            this.label_cctype = new System.Windows.Forms.Label();
            this.label_stepname = new System.Windows.Forms.Label();
            this.btn_addstep = new System.Windows.Forms.Button();
            this.label_no = new System.Windows.Forms.Label();
            this.btnInsertStep = new System.Windows.Forms.Button();
            this.btnDeleteStep = new System.Windows.Forms.Button();
            this.btnStepPaste = new System.Windows.Forms.Button();
            this.btn_samplingcopy = new System.Windows.Forms.Button();
            this.btnStepCopy = new System.Windows.Forms.Button();
            this.split_main = new C1.Win.C1SplitContainer.C1SplitContainer();
            this.lblHistory = new System.Windows.Forms.Label();
            this.cbHistory = new System.Windows.Forms.ComboBox();
            this.gbApplyChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridCutOff)).BeginInit();
            this.split_main_bottom.SuspendLayout();
            this.group_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridStep)).BeginInit();
            this.split_main_fill.SuspendLayout();
            this.gbCutoffList.SuspendLayout();
            this.split_main_top.SuspendLayout();
            this.gbSampCond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split_sc)).BeginInit();
            this.split_sc.SuspendLayout();
            this.split_sc_top.SuspendLayout();
            this.split_sc_bottom.SuspendLayout();
            this.gbControl.SuspendLayout();
            this.gbLoop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split_main)).BeginInit();
            this.split_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSaveAs
            // 
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnTestInfo
            // 
            resources.ApplyResources(this.btnTestInfo, "btnTestInfo");
            this.btnTestInfo.Click += new System.EventHandler(this.btnTestInfo_Click);
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            // 
            // gbApplyChannel
            // 
            resources.ApplyResources(this.gbApplyChannel, "gbApplyChannel");
            // 
            // tbApplyChRange
            // 
            resources.ApplyResources(this.tbApplyChRange, "tbApplyChRange");
            // 
            // radio_range
            // 
            resources.ApplyResources(this.radio_range, "radio_range");
            // 
            // radio_all
            // 
            resources.ApplyResources(this.radio_all, "radio_all");
            // 
            // btnChannelApply
            // 
            resources.ApplyResources(this.btnChannelApply, "btnChannelApply");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.c1FlexGridCutOff);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.btnPasteCutOff);
            this.splitContainer1.Panel2.Controls.Add(this.btnCopyCutOff);
            this.splitContainer1.Panel2.Controls.Add(this.btnDelCutOff);
            this.splitContainer1.Panel2.Controls.Add(this.btnInsertCutOff);
            this.splitContainer1.Panel2.Controls.Add(this.btnAddCutOff);
            // 
            // c1FlexGridCutOff
            // 
            resources.ApplyResources(this.c1FlexGridCutOff, "c1FlexGridCutOff");
            this.c1FlexGridCutOff.Name = "c1FlexGridCutOff";
            this.c1FlexGridCutOff.Rows.Count = 1;
            this.c1FlexGridCutOff.Rows.DefaultSize = 21;
            this.c1FlexGridCutOff.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ShowScrollTips;
            this.c1FlexGridCutOff.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridCutOff.StyleInfo = resources.GetString("c1FlexGridCutOff.StyleInfo");
            this.c1FlexGridCutOff.Tree.Column = 0;
            this.c1FlexGridCutOff.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            // 
            // btnPasteCutOff
            // 
            resources.ApplyResources(this.btnPasteCutOff, "btnPasteCutOff");
            this.btnPasteCutOff.Name = "btnPasteCutOff";
            this.btnPasteCutOff.UseVisualStyleBackColor = true;
            this.btnPasteCutOff.Click += new System.EventHandler(this.btnPasteCutOff_Click);
            // 
            // btnCopyCutOff
            // 
            resources.ApplyResources(this.btnCopyCutOff, "btnCopyCutOff");
            this.btnCopyCutOff.Name = "btnCopyCutOff";
            this.btnCopyCutOff.UseVisualStyleBackColor = true;
            this.btnCopyCutOff.Click += new System.EventHandler(this.btnCopyCutOff_Click);
            // 
            // btnDelCutOff
            // 
            resources.ApplyResources(this.btnDelCutOff, "btnDelCutOff");
            this.btnDelCutOff.Name = "btnDelCutOff";
            this.btnDelCutOff.UseVisualStyleBackColor = true;
            this.btnDelCutOff.Click += new System.EventHandler(this.btnDelCutOff_Click);
            // 
            // btnInsertCutOff
            // 
            resources.ApplyResources(this.btnInsertCutOff, "btnInsertCutOff");
            this.btnInsertCutOff.Name = "btnInsertCutOff";
            this.btnInsertCutOff.UseVisualStyleBackColor = true;
            this.btnInsertCutOff.Click += new System.EventHandler(this.btnInsertCutOff_Click);
            // 
            // btnAddCutOff
            // 
            resources.ApplyResources(this.btnAddCutOff, "btnAddCutOff");
            this.btnAddCutOff.Name = "btnAddCutOff";
            this.btnAddCutOff.UseVisualStyleBackColor = true;
            this.btnAddCutOff.Click += new System.EventHandler(this.btnAddCutOff_Click);
            // 
            // split_main_bottom
            // 
            resources.ApplyResources(this.split_main_bottom, "split_main_bottom");
            this.split_main_bottom.Controls.Add(this.group_list);
            this.split_main_bottom.KeepRelativeSize = false;
            this.split_main_bottom.Location = new System.Drawing.Point(0, 400);
            this.split_main_bottom.Name = "split_main_bottom";
            this.split_main_bottom.Size = new System.Drawing.Size(793, 299);
            // 
            // group_list
            // 
            resources.ApplyResources(this.group_list, "group_list");
            this.group_list.Controls.Add(this.c1FlexGridStep);
            this.group_list.Name = "group_list";
            this.group_list.TabStop = false;
            // 
            // c1FlexGridStep
            // 
            resources.ApplyResources(this.c1FlexGridStep, "c1FlexGridStep");
            this.c1FlexGridStep.Name = "c1FlexGridStep";
            this.c1FlexGridStep.Rows.Count = 1;
            this.c1FlexGridStep.Rows.DefaultSize = 21;
            this.c1FlexGridStep.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridStep.StyleInfo = resources.GetString("c1FlexGridStep.StyleInfo");
            this.c1FlexGridStep.Tree.Column = 0;
            this.c1FlexGridStep.Tree.Indent = 9;
            this.c1FlexGridStep.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // split_main_fill
            // 
            resources.ApplyResources(this.split_main_fill, "split_main_fill");
            this.split_main_fill.Controls.Add(this.gbCutoffList);
            this.split_main_fill.KeepRelativeSize = false;
            this.split_main_fill.Location = new System.Drawing.Point(0, 240);
            this.split_main_fill.Name = "split_main_fill";
            this.split_main_fill.Size = new System.Drawing.Size(793, 160);
            // 
            // gbCutoffList
            // 
            resources.ApplyResources(this.gbCutoffList, "gbCutoffList");
            this.gbCutoffList.Controls.Add(this.splitContainer1);
            this.gbCutoffList.Name = "gbCutoffList";
            this.gbCutoffList.TabStop = false;
            // 
            // split_main_top
            // 
            resources.ApplyResources(this.split_main_top, "split_main_top");
            this.split_main_top.Controls.Add(this.label_focus);
            this.split_main_top.Controls.Add(this.btn_samplingpaste);
            this.split_main_top.Controls.Add(this.gbSampCond);
            this.split_main_top.Controls.Add(this.tbStepName);
            this.split_main_top.Controls.Add(this.tbNo);
            this.split_main_top.Controls.Add(this.gbControl);
            this.split_main_top.Controls.Add(this.label_stepname);
            this.split_main_top.Controls.Add(this.btn_addstep);
            this.split_main_top.Controls.Add(this.label_no);
            this.split_main_top.Controls.Add(this.btnInsertStep);
            this.split_main_top.Controls.Add(this.btnDeleteStep);
            this.split_main_top.Controls.Add(this.btnStepPaste);
            this.split_main_top.Controls.Add(this.btn_samplingcopy);
            this.split_main_top.Controls.Add(this.btnStepCopy);
            this.split_main_top.KeepRelativeSize = false;
            this.split_main_top.Location = new System.Drawing.Point(0, 0);
            this.split_main_top.Name = "split_main_top";
            this.split_main_top.Size = new System.Drawing.Size(793, 240);
            // 
            // label_focus
            // 
            resources.ApplyResources(this.label_focus, "label_focus");
            this.label_focus.Name = "label_focus";
            // 
            // btn_samplingpaste
            // 
            resources.ApplyResources(this.btn_samplingpaste, "btn_samplingpaste");
            this.btn_samplingpaste.Name = "btn_samplingpaste";
            this.btn_samplingpaste.UseVisualStyleBackColor = true;
            this.btn_samplingpaste.Click += new System.EventHandler(this.btn_samplingpaste_Click);
            // 
            // gbSampCond
            // 
            resources.ApplyResources(this.gbSampCond, "gbSampCond");
            this.gbSampCond.Controls.Add(this.split_sc);
            this.gbSampCond.ForeColor = System.Drawing.Color.BlueViolet;
            this.gbSampCond.Name = "gbSampCond";
            this.gbSampCond.TabStop = false;
            // 
            // split_sc
            // 
            resources.ApplyResources(this.split_sc, "split_sc");
            this.split_sc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.split_sc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.split_sc.Name = "split_sc";
            this.split_sc.Panels.Add(this.split_sc_top);
            this.split_sc.Panels.Add(this.split_sc_bottom);
            // 
            // split_sc_top
            // 
            resources.ApplyResources(this.split_sc_top, "split_sc_top");
            this.split_sc_top.Controls.Add(this.label1);
            this.split_sc_top.Controls.Add(this.label7);
            this.split_sc_top.Controls.Add(this.label4);
            this.split_sc_top.Controls.Add(this.label2);
            this.split_sc_top.Controls.Add(this.label5);
            this.split_sc_top.Controls.Add(this.label6);
            this.split_sc_top.KeepRelativeSize = false;
            this.split_sc_top.Location = new System.Drawing.Point(0, 0);
            this.split_sc_top.Name = "split_sc_top";
            this.split_sc_top.Resizable = false;
            this.split_sc_top.Size = new System.Drawing.Size(262, 32);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.BlueViolet;
            this.label1.Name = "label1";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.BlueViolet;
            this.label7.Name = "label7";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.BlueViolet;
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.BlueViolet;
            this.label2.Name = "label2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.BlueViolet;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.BlueViolet;
            this.label6.Name = "label6";
            // 
            // split_sc_bottom
            // 
            resources.ApplyResources(this.split_sc_bottom, "split_sc_bottom");
            this.split_sc_bottom.Controls.Add(this.tbSampDeltaT4);
            this.split_sc_bottom.Controls.Add(this.label_sc_time_type);
            this.split_sc_bottom.Controls.Add(this.chkSampleEnable4);
            this.split_sc_bottom.Controls.Add(this.tbSampValue2);
            this.split_sc_bottom.Controls.Add(this.chkSampleEnable3);
            this.split_sc_bottom.Controls.Add(this.tbSampDeltaT3);
            this.split_sc_bottom.Controls.Add(this.btnSampCond1);
            this.split_sc_bottom.Controls.Add(this.tbSampValue1);
            this.split_sc_bottom.Controls.Add(this.chkSampleEnable2);
            this.split_sc_bottom.Controls.Add(this.tbSampValue3);
            this.split_sc_bottom.Controls.Add(this.chkSampleEnable1);
            this.split_sc_bottom.Controls.Add(this.tbSampDeltaT2);
            this.split_sc_bottom.Controls.Add(this.btnSampCond2);
            this.split_sc_bottom.Controls.Add(this.tbSampValue0);
            this.split_sc_bottom.Controls.Add(this.chkSampleEnable0);
            this.split_sc_bottom.Controls.Add(this.tbSampValue4);
            this.split_sc_bottom.Controls.Add(this.label_sc_dv2dt_type);
            this.split_sc_bottom.Controls.Add(this.tbSampDeltaT0);
            this.split_sc_bottom.Controls.Add(this.tbSampDeltaT1);
            this.split_sc_bottom.Controls.Add(this.btnSampCond3);
            this.split_sc_bottom.Controls.Add(this.btnSampCond0);
            this.split_sc_bottom.Controls.Add(this.label_sc_dtdt_type);
            this.split_sc_bottom.Controls.Add(this.label_sc_dvdt_type);
            this.split_sc_bottom.Controls.Add(this.label_sc_didt_type);
            this.split_sc_bottom.Controls.Add(this.btnSampCond4);
            this.split_sc_bottom.KeepRelativeSize = false;
            this.split_sc_bottom.Location = new System.Drawing.Point(0, 33);
            this.split_sc_bottom.Name = "split_sc_bottom";
            this.split_sc_bottom.Resizable = false;
            this.split_sc_bottom.Size = new System.Drawing.Size(262, 146);
            // 
            // tbSampDeltaT4
            // 
            resources.ApplyResources(this.tbSampDeltaT4, "tbSampDeltaT4");
            this.tbSampDeltaT4.Name = "tbSampDeltaT4";
            this.tbSampDeltaT4.TextType = CommonLib.TimeTextBox.eTextType.HMS;
            this.tbSampDeltaT4.UnitTime = 0D;
            this.tbSampDeltaT4.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampDeltaT4.ValueChanged += new System.EventHandler(this.tbSampDeltaT4_ValueChanged);
            // 
            // label_sc_time_type
            // 
            resources.ApplyResources(this.label_sc_time_type, "label_sc_time_type");
            this.label_sc_time_type.ForeColor = System.Drawing.Color.Black;
            this.label_sc_time_type.Name = "label_sc_time_type";
            // 
            // chkSampleEnable4
            // 
            resources.ApplyResources(this.chkSampleEnable4, "chkSampleEnable4");
            this.chkSampleEnable4.ForeColor = System.Drawing.Color.Black;
            this.chkSampleEnable4.Name = "chkSampleEnable4";
            this.chkSampleEnable4.UseVisualStyleBackColor = true;
            this.chkSampleEnable4.CheckedChanged += new System.EventHandler(this.chkSampleEnable_CheckedChanged);
            this.chkSampleEnable4.Click += new System.EventHandler(this.chkSampleEnable_Click);
            // 
            // tbSampValue2
            // 
            resources.ApplyResources(this.tbSampValue2, "tbSampValue2");
            this.tbSampValue2.Maximum = double.PositiveInfinity;
            this.tbSampValue2.Minimum = double.NegativeInfinity;
            this.tbSampValue2.Name = "tbSampValue2";
            this.tbSampValue2.Value = 0D;
            this.tbSampValue2.ValueChanged += new System.EventHandler(this.tbSampValue2_ValueChanged);
            // 
            // chkSampleEnable3
            // 
            resources.ApplyResources(this.chkSampleEnable3, "chkSampleEnable3");
            this.chkSampleEnable3.ForeColor = System.Drawing.Color.Black;
            this.chkSampleEnable3.Name = "chkSampleEnable3";
            this.chkSampleEnable3.UseVisualStyleBackColor = true;
            this.chkSampleEnable3.CheckedChanged += new System.EventHandler(this.chkSampleEnable_CheckedChanged);
            this.chkSampleEnable3.Click += new System.EventHandler(this.chkSampleEnable_Click);
            // 
            // tbSampDeltaT3
            // 
            resources.ApplyResources(this.tbSampDeltaT3, "tbSampDeltaT3");
            this.tbSampDeltaT3.Name = "tbSampDeltaT3";
            this.tbSampDeltaT3.TextType = CommonLib.TimeTextBox.eTextType.HMS;
            this.tbSampDeltaT3.UnitTime = 0D;
            this.tbSampDeltaT3.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampDeltaT3.ValueChanged += new System.EventHandler(this.tbSampDeltaT3_ValueChanged);
            // 
            // btnSampCond1
            // 
            resources.ApplyResources(this.btnSampCond1, "btnSampCond1");
            this.btnSampCond1.ForeColor = System.Drawing.Color.Black;
            this.btnSampCond1.Name = "btnSampCond1";
            this.btnSampCond1.UseVisualStyleBackColor = true;
            this.btnSampCond1.Click += new System.EventHandler(this.btnSampCond_Click);
            // 
            // tbSampValue1
            // 
            resources.ApplyResources(this.tbSampValue1, "tbSampValue1");
            this.tbSampValue1.Maximum = double.PositiveInfinity;
            this.tbSampValue1.Minimum = double.NegativeInfinity;
            this.tbSampValue1.Name = "tbSampValue1";
            this.tbSampValue1.Value = 0D;
            this.tbSampValue1.ValueChanged += new System.EventHandler(this.tbSampValue1_ValueChanged);
            // 
            // chkSampleEnable2
            // 
            resources.ApplyResources(this.chkSampleEnable2, "chkSampleEnable2");
            this.chkSampleEnable2.ForeColor = System.Drawing.Color.Black;
            this.chkSampleEnable2.Name = "chkSampleEnable2";
            this.chkSampleEnable2.UseVisualStyleBackColor = true;
            this.chkSampleEnable2.CheckedChanged += new System.EventHandler(this.chkSampleEnable_CheckedChanged);
            this.chkSampleEnable2.Click += new System.EventHandler(this.chkSampleEnable_Click);
            // 
            // tbSampValue3
            // 
            resources.ApplyResources(this.tbSampValue3, "tbSampValue3");
            this.tbSampValue3.Maximum = double.PositiveInfinity;
            this.tbSampValue3.Minimum = double.NegativeInfinity;
            this.tbSampValue3.Name = "tbSampValue3";
            this.tbSampValue3.Value = 0D;
            this.tbSampValue3.ValueChanged += new System.EventHandler(this.tbSampValue3_ValueChanged);
            // 
            // chkSampleEnable1
            // 
            resources.ApplyResources(this.chkSampleEnable1, "chkSampleEnable1");
            this.chkSampleEnable1.ForeColor = System.Drawing.Color.Black;
            this.chkSampleEnable1.Name = "chkSampleEnable1";
            this.chkSampleEnable1.UseVisualStyleBackColor = true;
            this.chkSampleEnable1.CheckedChanged += new System.EventHandler(this.chkSampleEnable_CheckedChanged);
            this.chkSampleEnable1.Click += new System.EventHandler(this.chkSampleEnable_Click);
            // 
            // tbSampDeltaT2
            // 
            resources.ApplyResources(this.tbSampDeltaT2, "tbSampDeltaT2");
            this.tbSampDeltaT2.Name = "tbSampDeltaT2";
            this.tbSampDeltaT2.TextType = CommonLib.TimeTextBox.eTextType.HMS;
            this.tbSampDeltaT2.UnitTime = 0D;
            this.tbSampDeltaT2.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampDeltaT2.ValueChanged += new System.EventHandler(this.tbSampDeltaT2_ValueChanged);
            // 
            // btnSampCond2
            // 
            resources.ApplyResources(this.btnSampCond2, "btnSampCond2");
            this.btnSampCond2.ForeColor = System.Drawing.Color.Black;
            this.btnSampCond2.Name = "btnSampCond2";
            this.btnSampCond2.UseVisualStyleBackColor = true;
            this.btnSampCond2.Click += new System.EventHandler(this.btnSampCond_Click);
            // 
            // tbSampValue0
            // 
            resources.ApplyResources(this.tbSampValue0, "tbSampValue0");
            this.tbSampValue0.Name = "tbSampValue0";
            this.tbSampValue0.TextType = CommonLib.TimeTextBox.eTextType.HMS;
            this.tbSampValue0.UnitTime = 0D;
            this.tbSampValue0.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampValue0.ValueChanged += new System.EventHandler(this.tbSampValue0_ValueChanged);
            // 
            // chkSampleEnable0
            // 
            resources.ApplyResources(this.chkSampleEnable0, "chkSampleEnable0");
            this.chkSampleEnable0.ForeColor = System.Drawing.Color.Black;
            this.chkSampleEnable0.Name = "chkSampleEnable0";
            this.chkSampleEnable0.UseVisualStyleBackColor = true;
            this.chkSampleEnable0.CheckedChanged += new System.EventHandler(this.chkSampleEnable_CheckedChanged);
            this.chkSampleEnable0.Click += new System.EventHandler(this.chkSampleEnable_Click);
            // 
            // tbSampValue4
            // 
            resources.ApplyResources(this.tbSampValue4, "tbSampValue4");
            this.tbSampValue4.Maximum = double.PositiveInfinity;
            this.tbSampValue4.Minimum = double.NegativeInfinity;
            this.tbSampValue4.Name = "tbSampValue4";
            this.tbSampValue4.Value = 0D;
            this.tbSampValue4.ValueChanged += new System.EventHandler(this.tbSampValue4_ValueChanged);
            // 
            // label_sc_dv2dt_type
            // 
            resources.ApplyResources(this.label_sc_dv2dt_type, "label_sc_dv2dt_type");
            this.label_sc_dv2dt_type.ForeColor = System.Drawing.Color.Black;
            this.label_sc_dv2dt_type.Name = "label_sc_dv2dt_type";
            // 
            // tbSampDeltaT0
            // 
            resources.ApplyResources(this.tbSampDeltaT0, "tbSampDeltaT0");
            this.tbSampDeltaT0.Name = "tbSampDeltaT0";
            this.tbSampDeltaT0.TextType = CommonLib.TimeTextBox.eTextType.HMS;
            this.tbSampDeltaT0.UnitTime = 0D;
            this.tbSampDeltaT0.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampDeltaT0.ValueChanged += new System.EventHandler(this.tbSampDeltaT0_ValueChanged);
            // 
            // tbSampDeltaT1
            // 
            resources.ApplyResources(this.tbSampDeltaT1, "tbSampDeltaT1");
            this.tbSampDeltaT1.Name = "tbSampDeltaT1";
            this.tbSampDeltaT1.TextType = CommonLib.TimeTextBox.eTextType.HMS;
            this.tbSampDeltaT1.UnitTime = 0D;
            this.tbSampDeltaT1.Value = System.TimeSpan.Parse("00:00:00");
            this.tbSampDeltaT1.ValueChanged += new System.EventHandler(this.tbSampDeltaT1_ValueChanged);
            // 
            // btnSampCond3
            // 
            resources.ApplyResources(this.btnSampCond3, "btnSampCond3");
            this.btnSampCond3.ForeColor = System.Drawing.Color.Black;
            this.btnSampCond3.Name = "btnSampCond3";
            this.btnSampCond3.UseVisualStyleBackColor = true;
            this.btnSampCond3.Click += new System.EventHandler(this.btnSampCond_Click);
            // 
            // btnSampCond0
            // 
            resources.ApplyResources(this.btnSampCond0, "btnSampCond0");
            this.btnSampCond0.ForeColor = System.Drawing.Color.Black;
            this.btnSampCond0.Name = "btnSampCond0";
            this.btnSampCond0.UseVisualStyleBackColor = true;
            this.btnSampCond0.Click += new System.EventHandler(this.btnSampCond_Click);
            // 
            // label_sc_dtdt_type
            // 
            resources.ApplyResources(this.label_sc_dtdt_type, "label_sc_dtdt_type");
            this.label_sc_dtdt_type.ForeColor = System.Drawing.Color.Black;
            this.label_sc_dtdt_type.Name = "label_sc_dtdt_type";
            // 
            // label_sc_dvdt_type
            // 
            resources.ApplyResources(this.label_sc_dvdt_type, "label_sc_dvdt_type");
            this.label_sc_dvdt_type.ForeColor = System.Drawing.Color.Black;
            this.label_sc_dvdt_type.Name = "label_sc_dvdt_type";
            // 
            // label_sc_didt_type
            // 
            resources.ApplyResources(this.label_sc_didt_type, "label_sc_didt_type");
            this.label_sc_didt_type.ForeColor = System.Drawing.Color.Black;
            this.label_sc_didt_type.Name = "label_sc_didt_type";
            // 
            // btnSampCond4
            // 
            resources.ApplyResources(this.btnSampCond4, "btnSampCond4");
            this.btnSampCond4.ForeColor = System.Drawing.Color.Black;
            this.btnSampCond4.Name = "btnSampCond4";
            this.btnSampCond4.UseVisualStyleBackColor = true;
            this.btnSampCond4.Click += new System.EventHandler(this.btnSampCond_Click);
            // 
            // btn_cancel
            // 
            resources.ApplyResources(this.btn_cancel, "btn_cancel");
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // tbStepName
            // 
            resources.ApplyResources(this.tbStepName, "tbStepName");
            this.tbStepName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStepName.Name = "tbStepName";
            this.tbStepName.TextChanged += new System.EventHandler(this.tbStepName_TextChanged);
            this.tbStepName.Enter += new System.EventHandler(this.TextBox_Enter);
            this.tbStepName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbStepName_KeyUp);
            this.tbStepName.Leave += new System.EventHandler(this.tbStepName_Leave);
            // 
            // tbNo
            // 
            resources.ApplyResources(this.tbNo, "tbNo");
            this.tbNo.BackColor = System.Drawing.Color.Lime;
            this.tbNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNo.Name = "tbNo";
            this.tbNo.ReadOnly = true;
            this.tbNo.Enter += new System.EventHandler(this.text_no_Enter);
            // 
            // gbControl
            // 
            resources.ApplyResources(this.gbControl, "gbControl");
            this.gbControl.Controls.Add(this.lblCtrlUnit6);
            this.gbControl.Controls.Add(this.tbCtrlVal6);
            this.gbControl.Controls.Add(this.lblCtrlVal6);
            this.gbControl.Controls.Add(this.cbIndex);
            this.gbControl.Controls.Add(this.chkReadOcp);
            this.gbControl.Controls.Add(this.chkCtrlTag);
            this.gbControl.Controls.Add(this.tbCtrlVal5);
            this.gbControl.Controls.Add(this.lblCtrlUnit4);
            this.gbControl.Controls.Add(this.gbLoop);
            this.gbControl.Controls.Add(this.lblCtrlUnit3);
            this.gbControl.Controls.Add(this.lblCtrlVal5);
            this.gbControl.Controls.Add(this.lblCtrlUnit2);
            this.gbControl.Controls.Add(this.lblCtrlUnit1);
            this.gbControl.Controls.Add(this.cbCtrlOption3);
            this.gbControl.Controls.Add(this.cbCtrlOption2);
            this.gbControl.Controls.Add(this.cbCtrlOption1);
            this.gbControl.Controls.Add(this.cbCtrlIRange);
            this.gbControl.Controls.Add(this.cbCtrlType);
            this.gbControl.Controls.Add(this.tbCtrlVal4);
            this.gbControl.Controls.Add(this.tbCtrlVal3);
            this.gbControl.Controls.Add(this.tbCtrlVal2);
            this.gbControl.Controls.Add(this.tbCtrlVal1);
            this.gbControl.Controls.Add(this.lblCtrlVal3);
            this.gbControl.Controls.Add(this.lblCtrlIRange);
            this.gbControl.Controls.Add(this.lblCtrlVal2);
            this.gbControl.Controls.Add(this.lblCtrlVal4);
            this.gbControl.Controls.Add(this.lblCtrlVal1);
            this.gbControl.Controls.Add(this.label_cctype);
            this.gbControl.ForeColor = System.Drawing.Color.BlueViolet;
            this.gbControl.Name = "gbControl";
            this.gbControl.TabStop = false;
            // 
            // lblCtrlUnit6
            // 
            resources.ApplyResources(this.lblCtrlUnit6, "lblCtrlUnit6");
            this.lblCtrlUnit6.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlUnit6.Name = "lblCtrlUnit6";
            // 
            // tbCtrlVal6
            // 
            resources.ApplyResources(this.tbCtrlVal6, "tbCtrlVal6");
            this.tbCtrlVal6.ForeColor = System.Drawing.Color.Black;
            this.tbCtrlVal6.Maximum = double.PositiveInfinity;
            this.tbCtrlVal6.Minimum = double.NegativeInfinity;
            this.tbCtrlVal6.Name = "tbCtrlVal6";
            this.tbCtrlVal6.Value = 0D;
            this.tbCtrlVal6.ValueChanged += new System.EventHandler(this.tbCtrlVal6_ValueChanged);
            // 
            // lblCtrlVal6
            // 
            resources.ApplyResources(this.lblCtrlVal6, "lblCtrlVal6");
            this.lblCtrlVal6.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlVal6.Name = "lblCtrlVal6";
            // 
            // cbIndex
            // 
            resources.ApplyResources(this.cbIndex, "cbIndex");
            this.cbIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIndex.FormattingEnabled = true;
            this.cbIndex.Name = "cbIndex";
            this.cbIndex.SelectionChangeCommitted += new System.EventHandler(this.cbIndex_SelectionChangeCommitted);
            // 
            // chkReadOcp
            // 
            resources.ApplyResources(this.chkReadOcp, "chkReadOcp");
            this.chkReadOcp.ForeColor = System.Drawing.Color.Black;
            this.chkReadOcp.Name = "chkReadOcp";
            this.chkReadOcp.UseVisualStyleBackColor = true;
            this.chkReadOcp.Click += new System.EventHandler(this.chkReadOcp_Click);
            // 
            // chkCtrlTag
            // 
            resources.ApplyResources(this.chkCtrlTag, "chkCtrlTag");
            this.chkCtrlTag.ForeColor = System.Drawing.Color.Black;
            this.chkCtrlTag.Name = "chkCtrlTag";
            this.chkCtrlTag.UseVisualStyleBackColor = true;
            this.chkCtrlTag.CheckedChanged += new System.EventHandler(this.chkCtrlInc_CheckedChanged);
            this.chkCtrlTag.Click += new System.EventHandler(this.chkCtrlInc_Click);
            // 
            // tbCtrlVal5
            // 
            resources.ApplyResources(this.tbCtrlVal5, "tbCtrlVal5");
            this.tbCtrlVal5.Maximum = 2147483647;
            this.tbCtrlVal5.Minimum = 1;
            this.tbCtrlVal5.Name = "tbCtrlVal5";
            this.tbCtrlVal5.Value = 0;
            this.tbCtrlVal5.ValueChanged += new System.EventHandler(this.tbSegment_ValueChanged);
            // 
            // lblCtrlUnit4
            // 
            resources.ApplyResources(this.lblCtrlUnit4, "lblCtrlUnit4");
            this.lblCtrlUnit4.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlUnit4.Name = "lblCtrlUnit4";
            // 
            // gbLoop
            // 
            resources.ApplyResources(this.gbLoop, "gbLoop");
            this.gbLoop.Controls.Add(this.tbLoopCount);
            this.gbLoop.Controls.Add(this.rbtnLoopTypeNext);
            this.gbLoop.Controls.Add(this.rbtnLoopTypeCycle);
            this.gbLoop.Controls.Add(this.rbtnLoopTypeLoop);
            this.gbLoop.Controls.Add(this.label_loopcount);
            this.gbLoop.ForeColor = System.Drawing.Color.Black;
            this.gbLoop.Name = "gbLoop";
            this.gbLoop.TabStop = false;
            // 
            // tbLoopCount
            // 
            resources.ApplyResources(this.tbLoopCount, "tbLoopCount");
            this.tbLoopCount.Maximum = 2147483647;
            this.tbLoopCount.Minimum = 1;
            this.tbLoopCount.Name = "tbLoopCount";
            this.tbLoopCount.Value = 1;
            this.tbLoopCount.ValueChanged += new System.EventHandler(this.tbLoopCount_ValueChanged);
            // 
            // rbtnLoopTypeNext
            // 
            resources.ApplyResources(this.rbtnLoopTypeNext, "rbtnLoopTypeNext");
            this.rbtnLoopTypeNext.Checked = true;
            this.rbtnLoopTypeNext.Name = "rbtnLoopTypeNext";
            this.rbtnLoopTypeNext.TabStop = true;
            this.rbtnLoopTypeNext.UseVisualStyleBackColor = true;
            this.rbtnLoopTypeNext.CheckedChanged += new System.EventHandler(this.rbtnLoopType_CheckedChanged);
            this.rbtnLoopTypeNext.Click += new System.EventHandler(this.rbtnLoopType_Click);
            // 
            // rbtnLoopTypeCycle
            // 
            resources.ApplyResources(this.rbtnLoopTypeCycle, "rbtnLoopTypeCycle");
            this.rbtnLoopTypeCycle.Name = "rbtnLoopTypeCycle";
            this.rbtnLoopTypeCycle.TabStop = true;
            this.rbtnLoopTypeCycle.UseVisualStyleBackColor = true;
            this.rbtnLoopTypeCycle.CheckedChanged += new System.EventHandler(this.rbtnLoopType_CheckedChanged);
            this.rbtnLoopTypeCycle.Click += new System.EventHandler(this.rbtnLoopType_Click);
            // 
            // rbtnLoopTypeLoop
            // 
            resources.ApplyResources(this.rbtnLoopTypeLoop, "rbtnLoopTypeLoop");
            this.rbtnLoopTypeLoop.Name = "rbtnLoopTypeLoop";
            this.rbtnLoopTypeLoop.TabStop = true;
            this.rbtnLoopTypeLoop.UseVisualStyleBackColor = true;
            this.rbtnLoopTypeLoop.CheckedChanged += new System.EventHandler(this.rbtnLoopType_CheckedChanged);
            this.rbtnLoopTypeLoop.Click += new System.EventHandler(this.rbtnLoopType_Click);
            // 
            // label_loopcount
            // 
            resources.ApplyResources(this.label_loopcount, "label_loopcount");
            this.label_loopcount.Name = "label_loopcount";
            // 
            // lblCtrlUnit3
            // 
            resources.ApplyResources(this.lblCtrlUnit3, "lblCtrlUnit3");
            this.lblCtrlUnit3.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlUnit3.Name = "lblCtrlUnit3";
            // 
            // lblCtrlVal5
            // 
            resources.ApplyResources(this.lblCtrlVal5, "lblCtrlVal5");
            this.lblCtrlVal5.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlVal5.Name = "lblCtrlVal5";
            // 
            // lblCtrlUnit2
            // 
            resources.ApplyResources(this.lblCtrlUnit2, "lblCtrlUnit2");
            this.lblCtrlUnit2.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlUnit2.Name = "lblCtrlUnit2";
            // 
            // lblCtrlUnit1
            // 
            resources.ApplyResources(this.lblCtrlUnit1, "lblCtrlUnit1");
            this.lblCtrlUnit1.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlUnit1.Name = "lblCtrlUnit1";
            // 
            // cbCtrlOption3
            // 
            resources.ApplyResources(this.cbCtrlOption3, "cbCtrlOption3");
            this.cbCtrlOption3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCtrlOption3.ForeColor = System.Drawing.Color.Black;
            this.cbCtrlOption3.FormattingEnabled = true;
            this.cbCtrlOption3.Name = "cbCtrlOption3";
            this.cbCtrlOption3.SelectedIndexChanged += new System.EventHandler(this.cbCtrlOption3_SelectedIndexChanged);
            this.cbCtrlOption3.SelectionChangeCommitted += new System.EventHandler(this.cbCtrlOption3_SelectionChangeCommitted);
            // 
            // cbCtrlOption2
            // 
            resources.ApplyResources(this.cbCtrlOption2, "cbCtrlOption2");
            this.cbCtrlOption2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCtrlOption2.ForeColor = System.Drawing.Color.Black;
            this.cbCtrlOption2.FormattingEnabled = true;
            this.cbCtrlOption2.Name = "cbCtrlOption2";
            this.cbCtrlOption2.SelectionChangeCommitted += new System.EventHandler(this.cbCtrlOption2_SelectionChangeCommitted);
            // 
            // cbCtrlOption1
            // 
            resources.ApplyResources(this.cbCtrlOption1, "cbCtrlOption1");
            this.cbCtrlOption1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCtrlOption1.ForeColor = System.Drawing.Color.Black;
            this.cbCtrlOption1.FormattingEnabled = true;
            this.cbCtrlOption1.Name = "cbCtrlOption1";
            this.cbCtrlOption1.SelectedIndexChanged += new System.EventHandler(this.cbCtrlOption1_SelectedIndexChanged);
            this.cbCtrlOption1.SelectionChangeCommitted += new System.EventHandler(this.cbCtrlOption_SelectionChangeCommitted);
            // 
            // cbCtrlIRange
            // 
            resources.ApplyResources(this.cbCtrlIRange, "cbCtrlIRange");
            this.cbCtrlIRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCtrlIRange.ForeColor = System.Drawing.Color.Black;
            this.cbCtrlIRange.FormattingEnabled = true;
            this.cbCtrlIRange.Name = "cbCtrlIRange";
            this.cbCtrlIRange.SelectionChangeCommitted += new System.EventHandler(this.cbCtrlIRange_SelectionChangeCommitted);
            // 
            // cbCtrlType
            // 
            resources.ApplyResources(this.cbCtrlType, "cbCtrlType");
            this.cbCtrlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCtrlType.ForeColor = System.Drawing.Color.Black;
            this.cbCtrlType.FormattingEnabled = true;
            this.cbCtrlType.Name = "cbCtrlType";
            this.cbCtrlType.SelectedIndexChanged += new System.EventHandler(this.cbCtrlType_SelectedIndexChanged);
            this.cbCtrlType.SelectionChangeCommitted += new System.EventHandler(this.cbCtrlType_SelectionChangeCommitted);
            // 
            // tbCtrlVal4
            // 
            resources.ApplyResources(this.tbCtrlVal4, "tbCtrlVal4");
            this.tbCtrlVal4.ForeColor = System.Drawing.Color.Black;
            this.tbCtrlVal4.Maximum = double.PositiveInfinity;
            this.tbCtrlVal4.Minimum = double.NegativeInfinity;
            this.tbCtrlVal4.Name = "tbCtrlVal4";
            this.tbCtrlVal4.Value = 0D;
            this.tbCtrlVal4.ValueChanged += new System.EventHandler(this.tbCtrlScanRate_ValueChanged);
            // 
            // tbCtrlVal3
            // 
            resources.ApplyResources(this.tbCtrlVal3, "tbCtrlVal3");
            this.tbCtrlVal3.ForeColor = System.Drawing.Color.Black;
            this.tbCtrlVal3.Maximum = double.PositiveInfinity;
            this.tbCtrlVal3.Minimum = double.NegativeInfinity;
            this.tbCtrlVal3.Name = "tbCtrlVal3";
            this.tbCtrlVal3.Value = 0D;
            this.tbCtrlVal3.ValueChanged += new System.EventHandler(this.tbCtrlValue3_ValueChanged);
            // 
            // tbCtrlVal2
            // 
            resources.ApplyResources(this.tbCtrlVal2, "tbCtrlVal2");
            this.tbCtrlVal2.ForeColor = System.Drawing.Color.Black;
            this.tbCtrlVal2.Maximum = double.PositiveInfinity;
            this.tbCtrlVal2.Minimum = double.NegativeInfinity;
            this.tbCtrlVal2.Name = "tbCtrlVal2";
            this.tbCtrlVal2.Value = 0D;
            this.tbCtrlVal2.ValueChanged += new System.EventHandler(this.tbCtrlValue2_ValueChanged);
            // 
            // tbCtrlVal1
            // 
            resources.ApplyResources(this.tbCtrlVal1, "tbCtrlVal1");
            this.tbCtrlVal1.ForeColor = System.Drawing.Color.Black;
            this.tbCtrlVal1.Maximum = double.PositiveInfinity;
            this.tbCtrlVal1.Minimum = double.NegativeInfinity;
            this.tbCtrlVal1.Name = "tbCtrlVal1";
            this.tbCtrlVal1.Value = 0D;
            this.tbCtrlVal1.ValueChanged += new System.EventHandler(this.tbCtrlValue_ValueChanged);
            // 
            // lblCtrlVal3
            // 
            resources.ApplyResources(this.lblCtrlVal3, "lblCtrlVal3");
            this.lblCtrlVal3.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlVal3.Name = "lblCtrlVal3";
            // 
            // lblCtrlIRange
            // 
            resources.ApplyResources(this.lblCtrlIRange, "lblCtrlIRange");
            this.lblCtrlIRange.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlIRange.Name = "lblCtrlIRange";
            // 
            // lblCtrlVal2
            // 
            resources.ApplyResources(this.lblCtrlVal2, "lblCtrlVal2");
            this.lblCtrlVal2.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlVal2.Name = "lblCtrlVal2";
            // 
            // lblCtrlVal4
            // 
            resources.ApplyResources(this.lblCtrlVal4, "lblCtrlVal4");
            this.lblCtrlVal4.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlVal4.Name = "lblCtrlVal4";
            // 
            // lblCtrlVal1
            // 
            resources.ApplyResources(this.lblCtrlVal1, "lblCtrlVal1");
            this.lblCtrlVal1.ForeColor = System.Drawing.Color.Black;
            this.lblCtrlVal1.Name = "lblCtrlVal1";
            // 
            // label_cctype
            // 
            resources.ApplyResources(this.label_cctype, "label_cctype");
            this.label_cctype.ForeColor = System.Drawing.Color.Black;
            this.label_cctype.Name = "label_cctype";
            // 
            // label_stepname
            // 
            resources.ApplyResources(this.label_stepname, "label_stepname");
            this.label_stepname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_stepname.Name = "label_stepname";
            // 
            // btn_addstep
            // 
            resources.ApplyResources(this.btn_addstep, "btn_addstep");
            this.btn_addstep.Name = "btn_addstep";
            this.btn_addstep.UseVisualStyleBackColor = true;
            this.btn_addstep.Click += new System.EventHandler(this.btn_addstep_Click);
            // 
            // label_no
            // 
            resources.ApplyResources(this.label_no, "label_no");
            this.label_no.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_no.Name = "label_no";
            // 
            // btnInsertStep
            // 
            resources.ApplyResources(this.btnInsertStep, "btnInsertStep");
            this.btnInsertStep.Name = "btnInsertStep";
            this.btnInsertStep.UseVisualStyleBackColor = true;
            this.btnInsertStep.Click += new System.EventHandler(this.btn_insertstep_Click);
            // 
            // btnDeleteStep
            // 
            resources.ApplyResources(this.btnDeleteStep, "btnDeleteStep");
            this.btnDeleteStep.Name = "btnDeleteStep";
            this.btnDeleteStep.UseVisualStyleBackColor = true;
            this.btnDeleteStep.Click += new System.EventHandler(this.btn_deletestep_Click);
            // 
            // btnStepPaste
            // 
            resources.ApplyResources(this.btnStepPaste, "btnStepPaste");
            this.btnStepPaste.Name = "btnStepPaste";
            this.btnStepPaste.UseVisualStyleBackColor = true;
            this.btnStepPaste.Click += new System.EventHandler(this.btnStepPaste_Click);
            // 
            // btn_samplingcopy
            // 
            resources.ApplyResources(this.btn_samplingcopy, "btn_samplingcopy");
            this.btn_samplingcopy.Name = "btn_samplingcopy";
            this.btn_samplingcopy.UseVisualStyleBackColor = true;
            this.btn_samplingcopy.Click += new System.EventHandler(this.btn_samplingcopy_Click);
            // 
            // btnStepCopy
            // 
            resources.ApplyResources(this.btnStepCopy, "btnStepCopy");
            this.btnStepCopy.Name = "btnStepCopy";
            this.btnStepCopy.UseVisualStyleBackColor = true;
            this.btnStepCopy.Click += new System.EventHandler(this.btn_stepcopy_Click);
            // 
            // split_main
            // 
            resources.ApplyResources(this.split_main, "split_main");
            this.split_main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.split_main.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.split_main.Name = "split_main";
            this.split_main.Panels.Add(this.split_main_top);
            this.split_main.Panels.Add(this.split_main_fill);
            this.split_main.Panels.Add(this.split_main_bottom);
            // 
            // lblHistory
            // 
            resources.ApplyResources(this.lblHistory, "lblHistory");
            this.lblHistory.Name = "lblHistory";
            // 
            // cbHistory
            // 
            resources.ApplyResources(this.cbHistory, "cbHistory");
            this.cbHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHistory.FormattingEnabled = true;
            this.cbHistory.Name = "cbHistory";
            this.cbHistory.SelectedIndexChanged += new System.EventHandler(this.cbHistory_SelectedIndexChanged);
            // 
            // FormSchEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblHistory);
            this.Controls.Add(this.cbHistory);
            this.Controls.Add(this.split_main);
            this.Controls.Add(this.btn_cancel);
            this.DoubleBuffered = true;
            this.Name = "FormSchEditor";
            this.Load += new System.EventHandler(this.FormSchEditor_Load);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.btnTestInfo, 0);
            this.Controls.SetChildIndex(this.btnSaveAs, 0);
            this.Controls.SetChildIndex(this.btn_cancel, 0);
            this.Controls.SetChildIndex(this.split_main, 0);
            this.Controls.SetChildIndex(this.gbApplyChannel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.cbHistory, 0);
            this.Controls.SetChildIndex(this.lblHistory, 0);
            this.gbApplyChannel.ResumeLayout(false);
            this.gbApplyChannel.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridCutOff)).EndInit();
            this.split_main_bottom.ResumeLayout(false);
            this.group_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridStep)).EndInit();
            this.split_main_fill.ResumeLayout(false);
            this.gbCutoffList.ResumeLayout(false);
            this.split_main_top.ResumeLayout(false);
            this.split_main_top.PerformLayout();
            this.gbSampCond.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split_sc)).EndInit();
            this.split_sc.ResumeLayout(false);
            this.split_sc_top.ResumeLayout(false);
            this.split_sc_top.PerformLayout();
            this.split_sc_bottom.ResumeLayout(false);
            this.split_sc_bottom.PerformLayout();
            this.gbControl.ResumeLayout(false);
            this.gbControl.PerformLayout();
            this.gbLoop.ResumeLayout(false);
            this.gbLoop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split_main)).EndInit();
            this.split_main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1SplitContainer.C1SplitterPanel split_main_bottom;
        private System.Windows.Forms.GroupBox group_list;
        private C1.Win.C1SplitContainer.C1SplitterPanel split_main_fill;
        private C1.Win.C1SplitContainer.C1SplitterPanel split_main_top;
        private System.Windows.Forms.Label label_focus;
        private System.Windows.Forms.GroupBox gbSampCond;
        private C1.Win.C1SplitContainer.C1SplitContainer split_sc;
        private C1.Win.C1SplitContainer.C1SplitterPanel split_sc_top;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private C1.Win.C1SplitContainer.C1SplitterPanel split_sc_bottom;
        private CommonLib.TimeTextBox tbSampDeltaT4;
        private System.Windows.Forms.Label label_sc_time_type;
        private System.Windows.Forms.CheckBox chkSampleEnable4;
        private CommonLib.ExpTextBox tbSampValue2;
        private System.Windows.Forms.CheckBox chkSampleEnable3;
        private CommonLib.TimeTextBox tbSampDeltaT3;
        private System.Windows.Forms.Button btnSampCond1;
        private CommonLib.ExpTextBox tbSampValue1;
        private System.Windows.Forms.CheckBox chkSampleEnable2;
        private CommonLib.ExpTextBox tbSampValue3;
        private System.Windows.Forms.CheckBox chkSampleEnable1;
        private CommonLib.TimeTextBox tbSampDeltaT2;
        private System.Windows.Forms.Button btnSampCond2;
        private CommonLib.TimeTextBox tbSampValue0;
        private System.Windows.Forms.CheckBox chkSampleEnable0;
        private CommonLib.ExpTextBox tbSampValue4;
        private System.Windows.Forms.Label label_sc_dv2dt_type;
        private CommonLib.TimeTextBox tbSampDeltaT1;
        private System.Windows.Forms.Button btnSampCond3;
        private System.Windows.Forms.Button btnSampCond0;
        private System.Windows.Forms.Label label_sc_dtdt_type;
        private System.Windows.Forms.Label label_sc_dvdt_type;
        private System.Windows.Forms.Label label_sc_didt_type;
        private System.Windows.Forms.Button btnSampCond4;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.TextBox tbStepName;
        private System.Windows.Forms.TextBox tbNo;
        private System.Windows.Forms.GroupBox gbControl;
        private System.Windows.Forms.Label lblCtrlUnit4;
        private System.Windows.Forms.GroupBox gbLoop;
        private System.Windows.Forms.Label label_loopcount;
        private System.Windows.Forms.Label lblCtrlUnit1;
        private System.Windows.Forms.ComboBox cbCtrlIRange;
        private System.Windows.Forms.ComboBox cbCtrlType;
        private CommonLib.ExpTextBox tbCtrlVal4;
        private CommonLib.ExpTextBox tbCtrlVal1;
        private System.Windows.Forms.Label lblCtrlIRange;
        private System.Windows.Forms.Label lblCtrlVal4;
        private System.Windows.Forms.Label lblCtrlVal1;
        private System.Windows.Forms.Label label_cctype;
        private System.Windows.Forms.Label label_stepname;
        private System.Windows.Forms.Button btn_addstep;
        private System.Windows.Forms.Label label_no;
        private System.Windows.Forms.Button btnInsertStep;
        private System.Windows.Forms.Button btnDeleteStep;
        private System.Windows.Forms.Button btn_samplingpaste;
        private System.Windows.Forms.Button btnStepPaste;
        private System.Windows.Forms.Button btn_samplingcopy;
        private System.Windows.Forms.Button btnStepCopy;
        private C1.Win.C1SplitContainer.C1SplitContainer split_main;
        private System.Windows.Forms.RadioButton rbtnLoopTypeNext;
        private System.Windows.Forms.RadioButton rbtnLoopTypeCycle;
        private System.Windows.Forms.RadioButton rbtnLoopTypeLoop;
        private CommonLib.TimeTextBox tbSampDeltaT0;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridStep;
        private System.Windows.Forms.GroupBox gbCutoffList;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridCutOff;
        private System.Windows.Forms.Button btnPasteCutOff;
        private System.Windows.Forms.Button btnCopyCutOff;
        private System.Windows.Forms.Button btnDelCutOff;
        private System.Windows.Forms.Button btnInsertCutOff;
        private System.Windows.Forms.Button btnAddCutOff;
        private System.Windows.Forms.ComboBox cbCtrlOption1;
        private System.Windows.Forms.Label lblCtrlUnit3;
        private System.Windows.Forms.Label lblCtrlUnit2;
        private CommonLib.ExpTextBox tbCtrlVal3;
        private CommonLib.ExpTextBox tbCtrlVal2;
        private System.Windows.Forms.Label lblCtrlVal3;
        private System.Windows.Forms.Label lblCtrlVal2;
        private System.Windows.Forms.Label lblCtrlVal5;
        private System.Windows.Forms.ComboBox cbCtrlOption3;
        private System.Windows.Forms.ComboBox cbCtrlOption2;
        private CommonLib.IntTextBox tbCtrlVal5;
        private CommonLib.IntTextBox tbLoopCount;
        private System.Windows.Forms.CheckBox chkCtrlTag;
        private System.Windows.Forms.CheckBox chkReadOcp;
        private System.Windows.Forms.ComboBox cbIndex;
        private System.Windows.Forms.Label lblCtrlVal6;
        private System.Windows.Forms.Label lblCtrlUnit6;
        private CommonLib.ExpTextBox tbCtrlVal6;
        private System.Windows.Forms.Label lblHistory;
        private System.Windows.Forms.ComboBox cbHistory;
    }
}
