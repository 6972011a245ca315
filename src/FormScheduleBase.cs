/*
 * Provides the shared shell for schedule editing windows: it holds the schedule's file paths,
 * sequence type, test report and tech data, and routes the Save, Save As, Modify, Load and
 * channel-apply buttons through one pipeline. Derived forms supply the content through virtual
 * hooks such as GetSchedule, CheckError, InitControl and UpdateControl, which the base calls at
 * load and save time. A write goes from Save to either SaveAs (file dialog) or SaveFileProc, which
 * asks the owner through CheckSchFile, validates and writes the SeqDataSet, then raises
 * AssignSchFile. The open mode set by the constructor decides which buttons work and how the
 * caption looks, and Changed keeps the unsaved flag, caption marker and Save button colour in
 * step.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonLib;
using WbcsData;
using WbcsFile.Data;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using ScheduleEditor.CommClass;
using ScheduleEditor.Properties;
using CmnParser = CommonLib.CoStringFilter;
using CmnSerializer = CommonLib.CoSerialize;

namespace ScheduleEditor
{
	/// <summary>
	/// 스케쥴 편집 화면에 사용할 기본 클래스
	/// 실제 스케쥴 편집 화면은 이 클래스를 상속하고
	/// 필요한 추가 항목들을 비가상 new 함수를 통해서 등록 및 구현한다.
	/// </summary>
	public partial class FormScheduleBase : Form
	{
		public delegate void OwnerEventHandler(object sender, seEventArgs e);
		/// <summary>
		/// Raised before every file write; a handler must set SaveOk on the args or nothing is
		/// written, and with no handler at all the save is skipped.
		/// </summary>
		public event OwnerEventHandler CheckSchFile;
		public event OwnerEventHandler AssignSchFile;
		public event OwnerEventHandler ApplySchFile;
		public event OwnerEventHandler ModifySchedule;

		protected int _languageIndex;
		protected SeqTypeInfor _seqTypeInfor;
		/// <summary>
		/// Path shown in the caption and written through FileName; when empty the caption falls
		/// back to the sequence caption alone.
		/// </summary>
		protected string _fileName = string.Empty;
		protected string _DefaultFileName;
		/// <summary>
		/// Default for Save As, and the path whose existence decides a direct save in forms other
		/// than FormSchEditor.
		/// </summary>
		protected string _schFileName = string.Empty;
		/// <summary>
		/// Stays -1 unless a constructor is given a channel.
		/// </summary>
		protected int _channel = -1;
		protected object _techData;
		protected TestReport _TestReport;

		protected RangeItemSet _rangeItemSet;

		protected eOpenMode _openMode;
		protected eSchEditorMode _schEditorMode;

		protected string _lastErrMsg = string.Empty;
		/// <summary>
		/// Written only by Changed; read before applying to channels and on close to prompt for a
		/// save.
		/// </summary>
		protected bool _changedData;
		private bool _batCyclerMode;

		/// <summary>
		/// _seqTypeInfor stays null here, so a derived form must set it before SetLanguage, Changed
		/// or Load use its caption.
		/// </summary>
		public FormScheduleBase()
		{
			InitializeComponent();

			_batCyclerMode = false;
		}

		public FormScheduleBase(bool batCyclerMode)
		{
			InitializeComponent();

			_batCyclerMode = batCyclerMode;
		}

		public FormScheduleBase(bool batCyclerMode, int langidx, RangeItemSet rangeitemset)
		{
			InitializeComponent();

			_batCyclerMode = batCyclerMode;
			Resources.Culture = CoCulture.GetCultureInfo(langidx);
			_languageIndex = langidx;
			_rangeItemSet = rangeitemset;
			_schEditorMode = eSchEditorMode.New;
		}

		public FormScheduleBase(bool batCyclerMode, int langidx, eSeqType seqType, RangeItemSet rangeitemset, eSchMode schMode = eSchMode.Basic)
		{
			InitializeComponent();

			_batCyclerMode = batCyclerMode;
			Resources.Culture = CoCulture.GetCultureInfo(langidx);

			_seqTypeInfor = new SeqTypeInfor(seqType, schMode);
			// Both paths start as the generated default name, so the first Save goes through Save
			// As unless a file of that name already exists.
			_fileName = _schFileName = _seqTypeInfor.MakeFileName();
			_TestReport = new TestReport();
			seCommon.InitTestReport(_TestReport);
			// A virtual call from the base constructor runs the derived override before the
			// derived constructor body, so the override cannot rely on fields that body sets.
			InitTechData();

			_languageIndex = langidx;
			_rangeItemSet = rangeitemset;
			_schEditorMode = eSchEditorMode.New;
		}

		public FormScheduleBase(bool batCyclerMode, int langidx, int channel, SeqData seqdata, RangeItemSet rangeitemset, string filename, string schfilename, eOpenMode openMode)
		{
			InitializeComponent();

			_batCyclerMode = batCyclerMode;
			_seqTypeInfor = new SeqTypeInfor(seqdata.Type, seqdata.SchData.Mode);
			_languageIndex = langidx;
			_channel = channel;
			_TestReport = seqdata.Report;
			_techData = seqdata.TechData;
			_rangeItemSet = rangeitemset;
			// In Channel mode the caption and the save target use the schedule file path instead
			// of the given file name.
			_fileName = openMode == eOpenMode.Channel ? schfilename : filename;
			_schFileName = schfilename;
			_openMode = openMode;
			_schEditorMode = eSchEditorMode.Modify;
		}

		public FormScheduleBase(bool batCyclerMode, int langidx, int channel, RangeItemSet rangeitemset, SeqDataSet seqDataSet, string filename, string schfilename, eOpenMode openMode, bool connected)
		{
			InitializeComponent();

			_batCyclerMode = batCyclerMode;
			// Type and mode come from the first entry only, and First throws on an empty list;
			// report and tech data are left null in this constructor.
			var seqData = seqDataSet.SeqDataList.First();
			_seqTypeInfor = new SeqTypeInfor(seqData.Type, seqData.SchData.Mode);
			_languageIndex = langidx;
			_channel = channel;
			_TestReport = null;
			_techData = null;
			_rangeItemSet = rangeitemset;
			_fileName = filename;
			_schFileName = schfilename;
			_openMode = openMode;
			_schEditorMode = eSchEditorMode.Modify;

			// View and File lock saving and loading; Channel allows editing and shows channel
			// apply only when connected; Modify leaves only the relabelled Save button, enabled
			// when connected. SetLanguage reapplies these rules and also sets the caption.
			switch (openMode)
			{
				// 확인 모드(read-only)
				case eOpenMode.View:
					gbApplyChannel.Visible = false;
					btnLoad.Enabled = false;
					btnSave.Enabled = false;
					break;
				case eOpenMode.File:
					gbApplyChannel.Visible = false;
					btnSave.Enabled = false;
					btnLoad.Enabled = false;
					break;
				// 수정은 가능
				case eOpenMode.Channel:
					gbApplyChannel.Visible = connected;
					btnLoad.Enabled = true;
					btnSave.Enabled = true;
					break;
				// 수정하고 저장까지만 가능
				case eOpenMode.Modify:
					gbApplyChannel.Visible = false;
					btnSave.Enabled = connected;
					btnLoad.Enabled = false;
					btnSaveAs.Enabled = false;
					btnSave.Text = Resources.Modify;
					break;
			}
		}

		/// <summary>
		/// 스케쥴 편집 화면에서 다국어 지원시 각 컨트롤에 맞는 문구를 입히기 위해서 번역 함수를 구현 한다.
		/// 이 함수의 구체적인 구현 내용은 상속받는 클래스(e.g. FormSchedule) 내에서 구현해야 한다.
		/// </summary>
		public virtual void SetLanguage(int langidx, bool connected)
		{
			_languageIndex = langidx;
			// The culture is switched before SetChildLanguage so derived controls pick up the new
			// texts.
			Resources.Culture = CoCulture.SetLanguage<FormScheduleBase>(this, langidx);
			SetChildLanguage(connected);

			// Dialog caption and filter are rebuilt from the translated format strings, since
			// SaveAs reads them from the sequence info.
			_seqTypeInfor.SaveFileDlgCaption = string.Format(Resources.SaveFileDlgCaption, _seqTypeInfor.Caption);
			_seqTypeInfor.SaveFileFilter = string.Format(Resources.FileDlgFilter, _seqTypeInfor.Caption, _seqTypeInfor.FileExtension);

			switch (_openMode)
			{
				// 수정하고 저장까지만 가능
				case eOpenMode.Modify:
					gbApplyChannel.Visible = false;
					btnSave.Enabled = connected;
					btnSaveAs.Enabled = false;
					btnLoad.Enabled = false;
					btnSave.Text = Resources.Modify;
					// Example: caption "Cycle" and file "a.cyc" give "[<Modify text>] Cycle -
					// a.cyc", because the format places argument 2 first.
					Text = _fileName == string.Empty ? _seqTypeInfor.Caption : string.Format("[{2}] {0} - {1}", _seqTypeInfor.Caption, _fileName, Resources.Modify);
					break;
				// 확인 모드(read-only)
				case eOpenMode.View:
					gbApplyChannel.Visible = false;
					btnSave.Enabled = false;
					btnLoad.Enabled = false;
					Text = _fileName == string.Empty ? _seqTypeInfor.Caption : string.Format("{0} - {1}", _seqTypeInfor.Caption, _fileName);
					break;
				case eOpenMode.File:
					gbApplyChannel.Visible = false;
					btnSave.Enabled = false;
					btnLoad.Enabled = false;
					Text = _fileName == string.Empty ? _seqTypeInfor.Caption : string.Format("{0} - {1}", _seqTypeInfor.Caption, _fileName);
					break;
				// 수정은 가능
				case eOpenMode.Channel:
					gbApplyChannel.Visible = connected;
					btnSave.Enabled = true;
					Text = _fileName == string.Empty ? _seqTypeInfor.Caption : string.Format("{0} - {1}", _seqTypeInfor.Caption, _fileName);
					break;
			}
		}

		/// <summary>
		/// Empty hook; receives the connected flag so derived forms can show or hide their own
		/// channel controls.
		/// </summary>
		public virtual void SetChildLanguage(bool applyvisible)
		{
		}

		private void SaveFileProc(object sender)
		{
			var args = new seEventArgs(_fileName);
			// Both tests are needed: OnCheckSchFile is false when nobody listens, and the listener
			// reports approval only through SaveOk.
			if (OnCheckSchFile(sender, args) && args.SaveOk)
			{
				SeqDataSet seqDataSet = GetSchedule();
				if (seqDataSet != null)
				{
					string msg = string.Empty;
					// Only the last entry of the set is validated, with -1 as the channel; on
					// failure msg holds the reason.
					if (SeqDataSet.CheckSeqData(-1, seqDataSet.SeqDataList.Last(), _languageIndex, ref msg))
					{
						// file에 저장한다.
						if (SeqDataSet.Save(FileName, seqDataSet) == false)
						{
							MessageBox.Show(string.Format("[{0}] : {1}", FileName, Resources.Save_Error), seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						else
						{
							MessageBox.Show(Resources.Been_saved, seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Channels are assigned only when the check handler filled
                            // ApplyChList; the unsaved marker is cleared only after a successful
                            // write.
                            if (args.ApplyChList.Count > 0) OnAssignSchFile(sender, args);
                            Changed(false);
                        }
					}
					else
					{
						MessageBox.Show(msg, SIStatic.MsgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					// GetSchedule returned null; the derived form is expected to leave the reason
					// in _lastErrMsg.
					MessageBox.Show(_lastErrMsg, seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Maps the current extension to .cyc or .cye from the schedule mode read from the file,
		/// e.g. "x.abc" in Basic mode becomes "x.cyc"; for any other mode the name is unchanged. It
		/// rewrites the given sequence info in place, picking the cycle caption for .cyc and the
		/// potentiostatic caption otherwise, and forces the Normal sequence type.
		/// </summary>
		private string ChangeExtension(string extension, SeqTypeInfor sti)
		{
			var newfile = _fileName;
			var schmode = SchFileLib.GetSchMode(newfile);
			if (schmode == eSchMode.Basic)
			{
				newfile = newfile.Replace(extension, ".cyc");
			}
			else if (schmode == eSchMode.Extended)
			{
				newfile = newfile.Replace(extension, ".cye");
			}

			var ext = Path.GetExtension(newfile);
			sti.Caption = ext == ".cyc" ? Resources.CycleTest : Resources.PotentiostaticTest;
			sti.SaveFileDlgCaption = string.Format(Resources.SaveFileDlgCaption, sti.Caption);
			sti.FileExtension = ext;
			sti.SaveFileFilter = string.Format(Resources.FileDlgFilter, sti.Caption, sti.FileExtension);
			sti.SeqType = eSeqType.Normal;
			return newfile;
		}

		private void Save(object sender, bool saveas = false)
		{
			try
			{
				// Works on a clone so changes from ChangeExtension reach _seqTypeInfor only when
				// the Save As dialog is confirmed.
				var sti = CmnSerializer.Clone(_seqTypeInfor);
				if (this is FormSchEditor)
				{
					var ext = Path.GetExtension(_fileName).ToLower();
					// An empty path also lands here, because its extension is the empty string.
					if (ext != ".cyc" && ext != ".cye")
					{
						ChangeExtension(ext, sti);
						SaveAs(sender, _schFileName, sti);
					}
					else if (string.IsNullOrEmpty(_fileName) == false && File.Exists(_fileName) && saveas == false)
					{
						SaveFileProc(sender);
					}
					else
					{
						SaveAs(sender, _fileName, sti);
					}
				}
				else if (string.IsNullOrEmpty(_schFileName) == false && File.Exists(_schFileName) && saveas == false)
				{
					SaveFileProc(sender);
				}
				else
				{
					SaveAs(sender, _schFileName, sti);
				}
			}
			catch (Exception ex)
			{
				// Any exception from choosing, prompting or writing ends in this single error box.
				MessageBox.Show(string.Format("[{0}] : {1}", ex.Message, Resources.Save_Error), seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Writes no file; the schedule is handed to the owner through ModifySchedule, and the
		/// marker is cleared even if nobody listens.
		/// </summary>
		private void Modify(object sender)
		{
			SeqDataSet seqDataSet = GetSchedule();
			if (seqDataSet == null)
			{
				MessageBox.Show(_lastErrMsg, seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			OnModifySchedule(sender, new seEventArgs(_channel, _schFileName, FileName, seqDataSet));
			Changed(false);
		}

		private void SaveAs(object sender, string schfile, SeqTypeInfor sti)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Title = sti.SaveFileDlgCaption;
			sfd.InitialDirectory = seStatic.schFolder;

			var ext = Path.GetExtension(schfile).ToLower();
			// Appends the expected extension when the name lacks it, case-insensitively, e.g.
			// "test" with ".cyc" becomes "test.cyc" while "a.CYC" is kept.
			if (sti.FileExtension.ToLower() != ext)
			{
				schfile = schfile + sti.FileExtension;
			}

			sfd.FileName = schfile;
			sfd.Filter = sti.SaveFileFilter;
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				// Paths and sequence info are updated before SaveFileProc so the write and the
				// caption use the chosen file; cancelling leaves all state unchanged.
				_fileName = _schFileName = sfd.FileName;
				_seqTypeInfor = sti;
				SaveFileProc(sender);
			}
			sfd.Dispose();
		}

		protected virtual void InitControl()
		{
		}

		protected virtual void UpdateControl(bool update = true)
		{
		}

		protected virtual void InitTechData()
		{
		}

		/// <summary>
		/// Returns true when the data has an error; callers then show _lastErrMsg and stop.
		/// </summary>
		protected virtual bool CheckError()
		{
			return false;
		}

		protected virtual bool GetSeqDataSet()
		{
			return false;
		}

		/// <summary>
		/// A null result aborts both Save and Modify.
		/// </summary>
		protected virtual SeqDataSet GetSchedule()
		{
			return null;
		}

		protected virtual void SetModifyMode()
		{
		}

		protected virtual void SetViewMode()
		{
		}

		protected virtual bool CheckSeqData(int channel, SeqData sds)
		{
			return false;
		}

		/// <summary>
		/// Adds the "~*" unsaved marker to the caption or removes it, and colours the Save button
		/// red or black; in File mode the caption is left alone.
		/// </summary>
		protected void Changed(bool changed = true)
		{
			if (changed)
			{
				if (_openMode == eOpenMode.Modify)
				{
					Text = _fileName == string.Empty ? _seqTypeInfor.Caption : string.Format("[{2}] {0} - {1}~*", _seqTypeInfor.Caption, _fileName, Resources.Modify);
				}
				// file에서 열엇으나 sch파일 수정은 불가능하다.
				else if (_openMode != eOpenMode.File)
				{
					Text = _fileName == string.Empty ? _seqTypeInfor.Caption : string.Format("{0} - {1}~*", _seqTypeInfor.Caption, _fileName);
				}
				btnSave.ForeColor = Color.Red;
				_changedData = changed;
			}
			else
			{
				if (_openMode == eOpenMode.Modify)
				{
					Text = _fileName == string.Empty ? _seqTypeInfor.Caption : string.Format("[{2}] {0} - {1}", _seqTypeInfor.Caption, _fileName, Resources.Modify);
				}
				else if (_openMode != eOpenMode.File)
				{
					Text = _fileName == string.Empty ? _seqTypeInfor.Caption : string.Format("{0} - {1}", _seqTypeInfor.Caption, _fileName);
				}
				_changedData = changed;
				btnSave.ForeColor = Color.Black;
			}
		}

		/// <summary>
		/// Returns true only when a handler ran; the wait cursor covers just the handler call.
		/// </summary>
		private bool OnCheckSchFile(object sender, seEventArgs e)
		{
			if (CheckSchFile == null)
				return false;

			Cursor = Cursors.WaitCursor;
			CheckSchFile(sender, e);
			Cursor = Cursors.Default;

			return true;
		}

		private bool OnAssignSchFile(object sender, seEventArgs e)
		{
			if (AssignSchFile == null)
				return false;

			AssignSchFile(sender, e);
			return true;
		}

		private void OnModifySchedule(object sender, seEventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			if (ModifySchedule != null)
				ModifySchedule(sender, e);
			Cursor = Cursors.Default;
		}

		protected bool OnApplySchFile(object sender, seEventArgs e)
		{
			if (ApplySchFile == null)
				return false;

			// Unsaved edits prompt first: Yes validates and saves before applying, No applies
			// without saving, Cancel stops.
			if (_changedData)
			{
				var retdlg = MessageBox.Show(Properties.Resources.MsgUnsaveDataSaveNApply, seStatic.msgBoxCaption
					, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (retdlg == DialogResult.Yes)
				{
					if (CheckError())
					{
						MessageBox.Show(_lastErrMsg, seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
					Save(sender);
				}
				else if (retdlg == DialogResult.Cancel)
				{
					return false;
				}
			}

			ApplySchFile(sender, e);

			return true;
		}

		private void FormScheduleBase_Load(object sender, EventArgs e)
		{
			if (_openMode == eOpenMode.Modify)
			{
				SetModifyMode();
			}

			if (_openMode == eOpenMode.View)
			{
				SetViewMode();
			}

			if (_openMode == eOpenMode.File)
			{
				// File-mode sequence types listed in AvailableModifyItems return here and skip
				// InitControl and UpdateControl.
				if (DataFileReader.AvailableModifyItems.Contains(_seqTypeInfor.SeqType))
				{
					return;
				}
			}

			// Mode hooks run first so InitControl and UpdateControl see the mode settings.
			InitControl();
			UpdateControl(false);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (CheckError())
			{
				MessageBox.Show(_lastErrMsg, seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// In Modify mode the button hands the schedule to the owner instead of writing a file.
			if (_openMode == eOpenMode.Modify)
			{
				Modify(sender);
				return;
			}
			Save(sender);
		}

		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			if (CheckError())
			{
				MessageBox.Show(_lastErrMsg, seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// saveas true forces the file dialog even when the file exists.
			Save(sender, true);
		}

		private void btnTestInfo_Click(object sender, EventArgs e)
		{
			// The info dialog is read-only in View mode; confirming it marks the schedule changed.
			var frmTestInfo = new FormTestInfo(_TestReport, _languageIndex, _batCyclerMode, _openMode == eOpenMode.View);
			if (frmTestInfo.ShowDialog() == DialogResult.OK)
			{
				Changed();
			}
			frmTestInfo.Dispose();
		}

		private void btnLoad_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = string.Format("Open {0} Test File", _seqTypeInfor.Caption);
			openFileDialog.InitialDirectory = seStatic.schFolder;
			openFileDialog.Filter = string.Format("{0} Test Files (*{1})|*{1}", _seqTypeInfor.Caption, _seqTypeInfor.FileExtension);
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				var seqds = SeqDataSet.Open(openFileDialog.FileName);
				// A file is accepted only when its first entry has this form's sequence type.
				if (seqds != null && seqds.SeqDataList[0].Type == _seqTypeInfor.SeqType)
				{
					SeqData seqdata = seqds.SeqDataList[0];
					_fileName = _schFileName = openFileDialog.FileName;
					FileName = openFileDialog.FileName;
					_TestReport = seqdata.Report;
					_techData = seqdata.TechData;
					UpdateControl(false);
					// The loaded data matches the file on disk, so the unsaved marker is cleared.
					Changed(false);
				}
				else
				{
					MessageBox.Show(string.Format("Invalid {0} test file", _seqTypeInfor.Caption), seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			openFileDialog.Dispose();
		}

		private void Radio_CheckedChanged(object sender, EventArgs e)
		{
			// Only radio_all is wired, but selecting radio_range unchecks it, so this runs either
			// way and enables the range box only for a range.
			tbApplyChRange.Enabled = radio_range.Checked;
		}

		private void btnChannelApply_Click(object sender, EventArgs e)
		{
			// Applying needs the schedule on disk, so a new schedule must be saved first.
			if (File.Exists(FileName) == false)
			{
				MessageBox.Show(Resources.MsgFileNotExist, seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (radio_all.Checked)
				OnApplySchFile(this, new seEventArgs(FileName, true, null));
			else
				OnApplySchFile(this, new seEventArgs(FileName, false, CmnParser.GetFilterIndexListII(tbApplyChRange.Text)));
		}

		/// <summary>
		/// Setting this changes only the stored path; the caption refreshes at the next Changed or
		/// SetLanguage.
		/// </summary>
		protected string FileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}

		private void FormScheduleBase_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The form is already closed, so the prompt can only save or discard; View mode never
			// prompts, and an error from CheckError ends the close without saving.
			if (_changedData)
			{
				if (_openMode != eOpenMode.View)
				{
					var retdlg = MessageBox.Show(Properties.Resources.MsgUnsaveDataSaveNExit, seStatic.msgBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (retdlg == DialogResult.Yes)
					{
						if (CheckError())
						{
							MessageBox.Show(_lastErrMsg, seStatic.msgBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
						Save(sender);
					}
				}
			}
		}
	}
}
