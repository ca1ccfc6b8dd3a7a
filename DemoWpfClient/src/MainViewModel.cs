/*
 * Drives a remote machine-tool client from a WPF window: bound text fields and RelayCommands check
 * their input, call the shared DemoClient in _client, and show results either in properties or as
 * lines in the Infos log. OnConnect creates that client, reads version, controller and axis data,
 * and starts background work, including a position poll every 500 ms; most handlers then log
 * "Connect First" and stop while _client is null. The sampling commands move _ncmStatus through
 * NotStarted, Running and Completed, and their CanExecute checks follow that field. Move commands
 * are loaded from the first sheet of an Excel workbook, turned into MoveCommand batches by
 * OnExecute, and tracked through ExecuteStatus and RefreshMoveCommand.
 */
using CNCMTM.Types;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Threading;
using Garrolor.MTM.V1;
using Microsoft.Win32;
using NLog;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using WinForm = System.Windows.Forms;
namespace DemoWpfClient
{
    /// <summary>
    /// Holds the bindable state and commands for the main window and owns the single DemoClient
    /// connection in _client, which is handed the same Infos collection that Log appends to.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {

        /// <summary>
        /// MoveCommands and Infos are created before ImportExcel runs. ImportExcel clears
        /// MoveCommands outside its try block, and its error path goes through Log into Infos, so
        /// moving those assignments below the import would throw from the constructor.
        /// </summary>
        public MainViewModel()
        {
            // Captures the dispatcher of the thread that builds this view model. Log later uses it
            // to post UI updates from thread-pool tasks, so this call has to come before anything
            // that logs.
            DispatcherHelper.Initialize();

            ConnectCommand = new RelayCommand(OnConnect);
            SendCommand = new RelayCommand(OnSend);
            DisconnectCommand = new RelayCommand(OnDisconnect);
            Infos = new ObservableCollection<string>();
            AxisItems = new ObservableCollection<string>();
            Tools = new ObservableCollection<string>();
            ReadMacroCommand = new RelayCommand(OnReadMacro);
            WriteMacroCommand = new RelayCommand(OnWriteMacro);
            SelectMacroFileCommand = new RelayCommand(OnSelectMacroFile);
            DownloadMacroFileCommand = new RelayCommand(OnDownloadMacroFile);
            SetMainProgramCommand = new RelayCommand(OnSetMainProgram);
            // The four sampling commands form a cycle: Start is enabled only in NotStarted, the
            // two Read commands only in Running, and Stop only in Completed. Each handler that
            // changes _ncmStatus calls NCMRaiseExecuteChanged so that bound buttons query these
            // predicates again.
            StartSamplingCommand = new RelayCommand(OnStartSampling, () => _ncmStatus == NCMStatus.NotStarted);
            ReadSamplingCommand = new RelayCommand(OnReadSampling, () => _ncmStatus == NCMStatus.Running);
            ReadSamplingCircleCommand = new RelayCommand(OnReadSamplingCircle, () => _ncmStatus == NCMStatus.Running);
            StopSamplingCommand = new RelayCommand(OnStopSampling, () => _ncmStatus == NCMStatus.Completed);
            ReadPositionCommand = new RelayCommand(OnReadPosition);
            GetActiveWorkOffsetCommand = new RelayCommand(OnGetActiveWorkOffset);
            GetWorkOffsetCommand = new RelayCommand(OnGetWorkOffset);
            UpdateWorkOffsetCommand = new RelayCommand(OnUpdateWorkOffset);
            GetToolNumberCommand = new RelayCommand(OnGetToolNumber);
            GetToolOffsetCommand = new RelayCommand(OnGetToolOffset);
            SetToolOffsetCommand = new RelayCommand(OnSetToolOffset);
            GetToolsCommand = new RelayCommand(OnGetTools);
            CalibrationCommand = new RelayCommand(OnCalibration);
            ToolModels = new ObservableCollection<ToolModel>();
            UploadPDFReportFileCommand = new RelayCommand(OnUploadPDFReportFile);
            UploadProgramAreaImageCommand = new RelayCommand(OnUploadProgramAreaImage);
            UploadXMDFFileCommand = new RelayCommand(OnUploadXMDFFile);
            UploadImageToSummaryAreaCommand = new RelayCommand(OnUploadImageToSummaryArea);
            UploadDatFileCommand = new RelayCommand(OnUploadDatFile);
            ImportMoveCommands = new RelayCommand(OnImportMoveCommands);
            ExecuteCommand = new RelayCommand(OnExecute);
            CancelCommand = new RelayCommand(OnCancel);
            MoveCommands = new ObservableCollection<MoveCommandModel>();
            ReadRotaryCenterCommand = new RelayCommand(OnReadRotaryCenter);
            //读取默认命令
            var filePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Commands.xlsx");
            // If Commands.xlsx is missing or can't be read from the executable's folder,
            // ImportExcel catches the failure and only logs it. The window still opens, with
            // whatever rows were read before the failure.
            ImportExcel(filePath);

            // The two dropdown lists are fixed. The defaults, Message and OkCancel, are assigned
            // through the setters, which raise a change notification only when the value differs
            // from the current field.
            MsgTypes = new ObservableCollection<MsgType>(new[] {
                MsgType.Message, MsgType.Input, MsgType.InfoOnly, MsgType.OkNo
            });
            SelectedMsgType = MsgType.Message;


            MsgStyles = new ObservableCollection<MsgStyle>(
                new[] { MsgStyle.OkOnly, MsgStyle.OkCancel, MsgStyle.AbortRetryIgnore,
                 MsgStyle.YesNoCancel, MsgStyle.YesNo, MsgStyle.RetryCancel }
            );
            SelectedMsgStyle = MsgStyle.OkCancel;

            Messages = new ObservableCollection<Message>();
        }
        /// <summary>
        /// OnConnect reads IP and Port only when it builds a new client, so editing them affects
        /// the next Connect and not a live connection.
        /// </summary>
        public string IP { get { return _IP; } set { this.Set(() => this.IP, ref _IP, value); } }

        public int Port { get { return _Port; } set { this.Set(() => this.Port, ref _Port, value); } }

        public string Information { get { return _Information; } set { this.Set(() => this.Information, ref _Information, value); } }

        /// <summary>
        /// MacroAddress and MacroValue are kept as raw text. OnReadMacro and OnWriteMacro parse
        /// them as int and double, and OnReadMacro writes the value it reads back into MacroValue
        /// as text.
        /// </summary>
        public string MacroAddress { get { return _MacroAddress; } set { this.Set(() => this.MacroAddress, ref _MacroAddress, value); } }

        public string MacroValue { get { return _MacroValue; } set { this.Set(() => this.MacroValue, ref _MacroValue, value); } }

        public string MachineStatus { get { return _MachineStatus; } set { this.Set(() => this.MachineStatus, ref _MachineStatus, value); } }

        public string ProgramStatus { get { return _ProgramStatus; } set { this.Set(() => this.ProgramStatus, ref _ProgramStatus, value); } }

        public string ProgramName { get { return _ProgramName; } set { this.Set(() => this.ProgramName, ref _ProgramName, value); } }

        public string LicenseInfo { get { return _LicenseInfo; } set { this.Set(() => this.LicenseInfo, ref _LicenseInfo, value); } }

        public string Unit { get { return _Unit; } set { this.Set(() => this.Unit, ref _Unit, value); } }

        /// <summary>
        /// OnGetToolNumber writes the controller's tool count here as text.
        /// </summary>
        public string ToolNumber { get { return _ToolNumber; } set { this.Set(() => this.ToolNumber, ref _ToolNumber, value); } }

        /// <summary>
        /// EdgeNumber, PostureNumber and TurretNumber go unchanged to GetToolOffset and
        /// SetToolOffset. EdgeNumber and PostureNumber start at 1; TurretNumber starts at the uint
        /// default of 0.
        /// </summary>
        public uint EdgeNumber { get { return _EdgeNumber; } set { this.Set(() => this.EdgeNumber, ref _EdgeNumber, value); } }

        /// <summary>
        /// OnSend always requires MsgText. MsgInputName is required only when the selected type is
        /// Input.
        /// </summary>
        public string MsgText { get { return _MsgText; } set { this.Set(() => this.MsgText, ref _MsgText, value); } }

        public string MsgInputName { get { return _MsgInputName; } set { this.Set(() => this.MsgInputName, ref _MsgInputName, value); } }

        public uint PostureNumber { get { return _PostureNumber; } set { this.Set(() => this.PostureNumber, ref _PostureNumber, value); } }
        public uint TurretNumber { get { return _TurretNumber; } set { this.Set(() => this.TurretNumber, ref _TurretNumber, value); } }

        /// <summary>
        /// Both tool offset handlers convert this text with Enum.TryParse. A text that names no
        /// ToolTableType member leaves the enum's default value, and that value is still sent.
        /// </summary>
        public string ToolTableType { get { return _ToolTableType; } set { this.Set(() => this.ToolTableType, ref _ToolTableType, value); } }

        /// <summary>
        /// ToolOffsetType is required only by OnSetToolOffset. ToolOffsetNumber is required by both
        /// tool offset handlers and is passed as text.
        /// </summary>
        public string ToolOffsetType { get { return _ToolOffsetType; } set { this.Set(() => this.ToolOffsetType, ref _ToolOffsetType, value); } }

        public string ToolOffsetNumber { get { return _ToolOffsetNumber; } set { this.Set(() => this.ToolOffsetNumber, ref _ToolOffsetNumber, value); } }

        /// <summary>
        /// 发送的消息的数据列表
        /// </summary>
        public ObservableCollection<Message> Messages
        {
            get { return _messages; }
            set
            {
                _messages = value;
                OnPropertyChanged("Messages");
            }
        }

        /// <summary>
        /// DropDown选择MsgType列表数据源
        /// </summary>
        public ObservableCollection<MsgType> MsgTypes { get; set; }

        /// <summary>
        /// 选中的MsgType值
        /// </summary>
        public MsgType SelectedMsgType
        {
            get { return _selectedMsgType; }
            set
            {
                if (_selectedMsgType != value)
                {
                    _selectedMsgType = value;
                    OnPropertyChanged("SelectedMsgType");
                }
            }
        }

        /// <summary>
        /// DropDown选择MsgStyle列表数据源
        /// </summary>
        public ObservableCollection<MsgStyle> MsgStyles { get; set; }

        /// <summary>
        /// 选中的MsgStyle值
        /// </summary>
        public MsgStyle SelectedMsgStyle
        {
            get { return _selectedMsgStyle; }
            set
            {
                if (_selectedMsgStyle != value)
                {
                    _selectedMsgStyle = value;
                    OnPropertyChanged("SelectedMsgStyle");
                }
            }
        }
        /// <summary>
        /// The base class's INotifyPropertyChanged event, which the bindings listen to
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged { add { base.PropertyChanged += value; } remove { base.PropertyChanged -= value; } }
        /// <summary>
        /// Forwards to MvvmLight's RaisePropertyChanged. The hand-written setters pass their
        /// property names as string literals, so renaming one of those properties means changing
        /// its literal as well.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string name = null)
        {
            RaisePropertyChanged(name);
        }


        /// <summary>
        /// WorkoffsetNo is the code that OnGetWorkOffset and OnUpdateWorkOffset send.
        /// OnGetActiveWorkOffset overwrites it with the active G code, so a Get right afterwards
        /// reads the active offset again.
        /// </summary>
        public string WorkoffsetNo { get { return _WorkoffsetNo; } set { this.Set(() => this.WorkoffsetNo, ref _WorkoffsetNo, value); } }

        /// <summary>
        /// The nine axis values are kept as text and start as "#". OnGetActiveWorkOffset writes "#"
        /// for any axis missing from its reply, and OnUpdateWorkOffset sends the texts back exactly
        /// as they stand.
        /// </summary>
        public string WorkoffsetX { get { return _WorkoffsetX; } set { this.Set(() => this.WorkoffsetX, ref _WorkoffsetX, value); } }
        public string WorkoffsetY { get { return _WorkoffsetY; } set { this.Set(() => this.WorkoffsetY, ref _WorkoffsetY, value); } }
        public string WorkoffsetZ { get { return _WorkoffsetZ; } set { this.Set(() => this.WorkoffsetZ, ref _WorkoffsetZ, value); } }

        public string WorkoffsetA { get { return _WorkoffsetA; } set { this.Set(() => this.WorkoffsetA, ref _WorkoffsetA, value); } }
        public string WorkoffsetB { get { return _WorkoffsetB; } set { this.Set(() => this.WorkoffsetB, ref _WorkoffsetB, value); } }
        public string WorkoffsetC { get { return _WorkoffsetC; } set { this.Set(() => this.WorkoffsetC, ref _WorkoffsetC, value); } }

        public string WorkoffsetU { get { return _WorkoffsetU; } set { this.Set(() => this.WorkoffsetU, ref _WorkoffsetU, value); } }
        public string WorkoffsetV { get { return _WorkoffsetV; } set { this.Set(() => this.WorkoffsetV, ref _WorkoffsetV, value); } }
        public string WorkoffsetW { get { return _WorkoffsetW; } set { this.Set(() => this.WorkoffsetW, ref _WorkoffsetW, value); } }

        /// <summary>
        /// OnGetToolNumber clears Tools and refills it with the tool summary strings.
        /// </summary>
        public ObservableCollection<string> Tools { get; set; }

        /// <summary>
        /// Only OnSetToolOffset sends ToolOffsetValue; reading offsets only logs them and never
        /// writes this value.
        /// </summary>
        public double ToolOffsetValue { get { return _ToolOffsetValue; } set { this.Set(() => this.ToolOffsetValue, ref _ToolOffsetValue, value); } }
        /// <summary>
        /// OnGetTools clears ToolModels and rebuilds it with one entry for each tool position that
        /// has a registration number above zero.
        /// </summary>
        public ObservableCollection<ToolModel> ToolModels { get; set; }

        public ToolModel SelectedToolModel
        {
            get { return _SelectedToolModel; }
            // OnSelectModel runs after every assignment, even when Set reports no change. It is
            // async void, so this setter returns before the offset values arrive, and a null
            // selection returns at once.
            set { this.Set(() => this.SelectedToolModel, ref _SelectedToolModel, value); OnSelectModel(value); }
        }


        /// <summary>
        /// ImportExcel clears and refills this same collection and never replaces it. A replaced
        /// collection would raise no change notification, because this is a plain auto-property.
        /// </summary>
        public ObservableCollection<MoveCommandModel> MoveCommands
        {
            get; set;
        }

        /// <summary>
        /// The OffsetNo1 group shows the first offset number of the selected tool and the values
        /// for that number. OnSelectModel sets each field only when the reply contains the matching
        /// type name, so a missing type keeps the text from the previous selection.
        /// </summary>
        public string OffsetNo1 { get { return _OffsetNo1; } set { this.Set(() => this.OffsetNo1, ref _OffsetNo1, value); } }

        public string OffsetNo1OffsetXA { get { return _OffsetNo1OffsetXA; } set { this.Set(() => this.OffsetNo1OffsetXA, ref _OffsetNo1OffsetXA, value); } }
        public string OffsetNo1OffsetZA { get { return _OffsetNo1OffsetZA; } set { this.Set(() => this.OffsetNo1OffsetZA, ref _OffsetNo1OffsetZA, value); } }

        public string OffsetNo1OffsetYIA { get { return _OffsetNo1OffsetYIA; } set { this.Set(() => this.OffsetNo1OffsetYIA, ref _OffsetNo1OffsetYIA, value); } }
        public string OffsetNo1WearXA { get { return _OffsetNo1WearXA; } set { this.Set(() => this.OffsetNo1WearXA, ref _OffsetNo1WearXA, value); } }
        public string OffsetNo1WearZA { get { return _OffsetNo1WearZA; } set { this.Set(() => this.OffsetNo1WearZA, ref _OffsetNo1WearZA, value); } }

        public string OffsetNo1NoseXA { get { return _OffsetNo1NoseXA; } set { this.Set(() => this.OffsetNo1NoseXA, ref _OffsetNo1NoseXA, value); } }
        public string OffsetNo1NoseZA { get { return _OffsetNo1NoseZA; } set { this.Set(() => this.OffsetNo1NoseZA, ref _OffsetNo1NoseZA, value); } }


        /// <summary>
        /// The OffsetNo2 group is filled the same way as the OffsetNo1 group, from the tool's
        /// second offset number.
        /// </summary>
        public string OffsetNo2 { get { return _OffsetNo2; } set { this.Set(() => this.OffsetNo2, ref _OffsetNo2, value); } }

        public string OffsetNo2OffsetXA { get { return _OffsetNo2OffsetXA; } set { this.Set(() => this.OffsetNo2OffsetXA, ref _OffsetNo2OffsetXA, value); } }
        public string OffsetNo2OffsetZA { get { return _OffsetNo2OffsetZA; } set { this.Set(() => this.OffsetNo2OffsetZA, ref _OffsetNo2OffsetZA, value); } }
        public string OffsetNo2OffsetYIA { get { return _OffsetNo2OffsetYIA; } set { this.Set(() => this.OffsetNo2OffsetYIA, ref _OffsetNo2OffsetYIA, value); } }

        public string OffsetNo2WearXA { get { return _OffsetNo2WearXA; } set { this.Set(() => this.OffsetNo2WearXA, ref _OffsetNo2WearXA, value); } }
        public string OffsetNo2WearZA { get { return _OffsetNo2WearZA; } set { this.Set(() => this.OffsetNo2WearZA, ref _OffsetNo2WearZA, value); } }

        public string OffsetNo2NoseXA { get { return _OffsetNo2NoseXA; } set { this.Set(() => this.OffsetNo2NoseXA, ref _OffsetNo2NoseXA, value); } }
        public string OffsetNo2NoseZA { get { return _OffsetNo2NoseZA; } set { this.Set(() => this.OffsetNo2NoseZA, ref _OffsetNo2NoseZA, value); } }
        /// <summary>
        /// OnConnect fills the three version strings from one tuple, in the order MTM, CNC API,
        /// NCGage.
        /// </summary>
        public string CNCApiVersion { get { return _CNCApiVersion; } set { this.Set(() => this.CNCApiVersion, ref _CNCApiVersion, value); } }
        public string MTMVersion { get { return _MTMVersion; } set { this.Set(() => this.MTMVersion, ref _MTMVersion, value); } }
        public string NCGageVersion { get { return _NCGageVersion; } set { this.Set(() => this.NCGageVersion, ref _NCGageVersion, value); } }

        /// <summary>
        /// OnConnect fills CNCType and CNCModel right after the versions on every connection.
        /// </summary>
        public string CNCType { get { return _CNCType; } set { this.Set(() => this.CNCType, ref _CNCType, value); } }
        public string CNCModel { get { return _CNCModel; } set { this.Set(() => this.CNCModel, ref _CNCModel, value); } }

        /// <summary>
        /// Only the macro file upload uses TargetPath; the other uploads pass an empty target.
        /// </summary>
        public string TargetPath { get { return _TargetPath; } set { this.Set(() => this.TargetPath, ref _TargetPath, value); } }

        /// <summary>
        /// OnDownloadMacroFile sends ProgramNo as text. OnSetMainProgram parses MainProgram as an
        /// unsigned number.
        /// </summary>
        public string ProgramNo { get { return _ProgramNo; } set { this.Set(() => this.ProgramNo, ref _ProgramNo, value); } }

        public string MainProgram { get { return _MainProgram; } set { this.Set(() => this.MainProgram, ref _MainProgram, value); } }
        public string SamplingAxis { get { return _SamplingAxis; } set { this.Set(() => this.SamplingAxis, ref _SamplingAxis, value); } }
        /// <summary>
        /// StartSamplingPosition receives SamplingPoints unchanged, starting at 1000.
        /// </summary>
        public int SamplingPoints { get { return _SamplingPoints; } set { this.Set(() => this.SamplingPoints, ref _SamplingPoints, value); } }

        /// <summary>
        /// OnReadRotaryCenter sends RotaryAxisName as text and rejects a blank value; the default
        /// is "C".
        /// </summary>
        public string RotaryAxisName { get { return _RotaryAxisName; } set { this.Set(() => this.RotaryAxisName, ref _RotaryAxisName, value); } }
        /// <summary>
        /// 日志明细列表
        /// </summary>
        public ObservableCollection<string> Infos { get; set; }

        /// <summary>
        /// AxisItems is shared by two handlers that replace each other's content: OnConnect writes
        /// axis descriptions and OnReadPosition writes "id=name:position" lines.
        /// </summary>
        public ObservableCollection<string> AxisItems { get; set; }
        /// <summary>
        /// The setters are private, so only this class can replace these commands once the view has
        /// bound to them.
        /// </summary>
        public RelayCommand ConnectCommand { get; private set; }
        public RelayCommand DisconnectCommand { get; private set; }

        public RelayCommand ReadMacroCommand { get; private set; }
        public RelayCommand WriteMacroCommand { get; private set; }
        public RelayCommand SelectMacroFileCommand { get; private set; }
        public RelayCommand DownloadMacroFileCommand { get; private set; }
        public RelayCommand SaveMacroFileCommand { get; private set; }

        public RelayCommand SetMainProgramCommand { get; private set; }
        public RelayCommand GetActiveWorkOffsetCommand { get; private set; }
        public RelayCommand GetWorkOffsetCommand { get; private set; }


        public RelayCommand UpdateWorkOffsetCommand { get; private set; }


        public RelayCommand SendCommand { get; private set; }

        public RelayCommand CalibrationCommand { get; private set; }
        public RelayCommand ReadRotaryCenterCommand { get; private set; }

        public RelayCommand StartSamplingCommand { get; private set; }
        public RelayCommand ReadSamplingCommand { get; private set; }
        public RelayCommand ReadSamplingCircleCommand { get; private set; }
        public RelayCommand StopSamplingCommand { get; private set; }
        public RelayCommand ReadPositionCommand { get; private set; }


        public RelayCommand GetToolNumberCommand { get; private set; }
        public RelayCommand GetToolOffsetCommand { get; private set; }
        public RelayCommand SetToolOffsetCommand { get; private set; }

        public RelayCommand GetToolsCommand { get; private set; }

        public RelayCommand UploadPDFReportFileCommand { get; private set; }

        public RelayCommand UploadProgramAreaImageCommand { get; private set; }

        public RelayCommand UploadXMDFFileCommand { get; private set; }

        public RelayCommand UploadImageToSummaryAreaCommand { get; private set; }
        public RelayCommand UploadDatFileCommand { get; private set; }


        /// <summary>
        /// ExecuteStatus holds the name of a CommandStatus value, produced by ToString("G").
        /// OnExecute refuses to start by comparing this text with the name of InProcess, so any
        /// other text written here does not block a new batch.
        /// </summary>
        public string ExecuteStatus
        {
            get { return _ExecuteStatus; }
            set
            {
                this.Set(() => this.ExecuteStatus, ref _ExecuteStatus, value);
            }
        }
        public RelayCommand ImportMoveCommands { get; private set; }
        public RelayCommand ExecuteCommand { get; private set; }
        public RelayCommand CancelCommand { get; private set; }
        /// <summary>
        /// Null until Connect and again after Disconnect. Almost every handler reads it first and
        /// stops when it is null.
        /// </summary>
        DemoClient _client { get; set; }

        uint _TurretNumber;
        ObservableCollection<Message> _messages;

        MsgType _selectedMsgType;
        MsgStyle _selectedMsgStyle;
        double _ToolOffsetValue;
        ToolModel _SelectedToolModel;
        /// <summary>
        /// The sampling CanExecute predicates read only this field. It is written by the start,
        /// read and stop handlers and also by the ReadSampling loop on a thread-pool thread.
        /// </summary>
        NCMStatus _ncmStatus;
        string _ExecuteStatus;
        string _IP = "127.0.0.1";
        int _Port = 8510;
        string _Information = string.Empty;
        string _MacroAddress = string.Empty;
        string _MacroValue = string.Empty;
        string _MachineStatus = string.Empty;
        string _ProgramStatus = string.Empty;
        string _ProgramName = string.Empty;
        string _LicenseInfo = string.Empty;
        string _Unit = string.Empty;
        string _ToolNumber = string.Empty;
        uint _EdgeNumber = 1;
        string _MsgText = string.Empty;
        string _MsgInputName = string.Empty;
        uint _PostureNumber = 1;
        string _ToolTableType = string.Empty;
        string _ToolOffsetType = string.Empty;
        string _ToolOffsetNumber = string.Empty;
        string _WorkoffsetNo = string.Empty;
        string _WorkoffsetX = "#";
        string _WorkoffsetY = "#";
        string _WorkoffsetZ = "#";
        string _WorkoffsetA = "#";
        string _WorkoffsetB = "#";
        string _WorkoffsetC = "#";
        string _WorkoffsetU = "#";
        string _WorkoffsetV = "#";
        string _WorkoffsetW = "#";
        string _OffsetNo1 = string.Empty;
        string _OffsetNo1OffsetXA = string.Empty;
        string _OffsetNo1OffsetZA = string.Empty;
        string _OffsetNo1OffsetYIA = string.Empty;
        string _OffsetNo1WearXA = string.Empty;
        string _OffsetNo1WearZA = string.Empty;
        string _OffsetNo1NoseXA = string.Empty;
        string _OffsetNo1NoseZA = string.Empty;
        string _OffsetNo2 = string.Empty;
        string _OffsetNo2OffsetXA = string.Empty;
        string _OffsetNo2OffsetZA = string.Empty;
        string _OffsetNo2OffsetYIA = string.Empty;
        string _OffsetNo2WearXA = string.Empty;
        string _OffsetNo2WearZA = string.Empty;
        string _OffsetNo2NoseXA = string.Empty;
        string _OffsetNo2NoseZA = string.Empty;
        string _CNCApiVersion = string.Empty;
        string _MTMVersion = string.Empty;
        string _NCGageVersion = string.Empty;
        string _CNCType = string.Empty;
        string _CNCModel = string.Empty;
        string _TargetPath = string.Empty;
        string _ProgramNo = string.Empty;
        string _MainProgram = string.Empty;

        /// <summary>
        /// Comma-separated axis numbers, each parsed as a byte in OnStartSampling, so "1,2,3"
        /// becomes [1, 2, 3]. An empty entry or a number above 255 is refused there.
        /// </summary>
        string _SamplingAxis = "1,2,3";

        int _SamplingPoints = 1000;

        string _RotaryAxisName = "C";

        public Task _readPositionTask;
        /// <summary>
        /// Cancelled at the top of each Connect to end the previous position loop. Disconnect does
        /// not cancel it; the loop keeps waking every 500 ms but skips the read while _client is
        /// null.
        /// </summary>
        public CancellationTokenSource _cancellationTokenSource;

        /// <summary>
        /// A new source and task are stored each time the circular sampling read starts. That loop
        /// also stops on its own when a read returns no samples or fails.
        /// </summary>
        CancellationTokenSource _readSamplingCts;
        Task _readSamplingTask;

        /// <summary>
        /// Log writes every message to this logger at Trace level before it posts the message to
        /// the window.
        /// </summary>
        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Closes any previous client and stops its position polling first, so a reconnect does not
        /// keep two channels or two polling loops open. The version tuple is read in the order MTM,
        /// CNC API, NCGage. AxisItems is replaced only when the controller reports at least one
        /// axis; an empty reply keeps the old list.
        /// </summary>
        private async void OnConnect()
        {
            _cancellationTokenSource?.Cancel();
            if (_client != null)
            {
                _client.Close();
                _client = null;
            }
            // The new client is opened before any query, and every later await in this method uses
            // it.
            _client = new DemoClient(IP, Port, this.Infos);
            _client.Open();
            var version = await _client.GetVersion();
            this.MTMVersion = version.Item1;
            this.CNCApiVersion = version.Item2;
            this.NCGageVersion = version.Item3;
            // Resets the batch status so that an InProcess status left from an earlier connection
            // no longer blocks Execute.
            ExecuteStatus = CommandStatus.ToDo.ToString("G");

            this.CNCType = await _client.GetCNCType();
            this.CNCModel = await _client.GetCNCModel();

            var axis = await _client.GetAxis();
            if (axis.Any())
            {
                AxisItems.Clear();
                // Each entry joins name, number and kinematics type with spaces and ends with a
                // trailing space; an axis named X with number 1 gives "X 1 " followed by its type
                // and a space.
                axis.Select(c => c.Name + " " + c.Number + " " + c.KinematicsType + " ").ToList().ForEach(c =>
                {
                    AxisItems.Add(c);
                });
            }



            // These three calls start on the thread pool and their tasks are not stored, so
            // Connect does not wait for them.
            Task.Run(async () =>
            {
                await _client.GetProgramStatusAsync();
            });
            Task.Run(async () =>
            {
                await _client.GetMachineStatusAsync();
            });

            Task.Run(async () =>
            {
                await _client.GetMsgResultAsync();
            });

            // A fresh token source replaces the one cancelled at the top. The closure reads
            // _cancellationTokenSource.Token when the task starts, after this assignment.
            _cancellationTokenSource = new CancellationTokenSource();
            _readPositionTask = Task.Run(() =>
            {
                ReadPosition(_cancellationTokenSource.Token);
            });

        }

        /// <summary>
        /// Closes the client, clears it and resets the batch status. The position loop started by
        /// Connect keeps running, but it skips its read each time while _client is null.
        /// </summary>
        private void OnDisconnect()
        {
            ExecuteStatus = CommandStatus.ToDo.ToString("G");
            if (_client != null)
            {
                _client.Close();
                _client = null;
            }
        }

        /// <summary>
        /// 更新发送的消息的状态
        /// </summary>
        /// <param name="isAdd">是否是增加</param>
        /// <param name="msgId">消息ID</param>
        public void UpdateMsgResultDataGridView(bool isAdd, ulong msgId, string inputName, string inputValue = "", MsgClickedButton? clickedButton = null)
        {
            if (isAdd)
            {
                // The send time is local time with second resolution, such as 14:05:09.
                Messages.Add(new Message { MsgID = msgId, SendTime = DateTime.Now.ToString("HH:mm:ss"), InputName = inputName });
            }
            else
            {
                // Replies are matched by MsgID against the first row with that ID, and an ID with
                // no row is ignored. OnSend passes the message text as inputName, so the InputName
                // column shows the text that was sent.
                var msg = Messages.FirstOrDefault(m => m.MsgID == msgId);
                if (msg != null)
                {
                    msg.RecvTime = DateTime.Now.ToString("HH:mm:ss");
                    msg.InputValue = inputValue;
                    // When no button is reported, an empty string is stored rather than null.
                    msg.ClickedButton = clickedButton.HasValue ? clickedButton.Value.ToString() : "";
                }
            }
        }
        /// <summary>
        /// These validation failures go to the console and not to Log, so they do not appear in
        /// Infos or Information.
        /// </summary>
        private void OnSend()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            var msgType = this.SelectedMsgType;
            var msgStyle = this.SelectedMsgStyle;

            if (string.IsNullOrEmpty(this.MsgText))
            {
                Console.WriteLine("Failed to send message. MessageText cannot be empty");
                return;
            }
            if (msgType == MsgType.Input && string.IsNullOrEmpty(MsgInputName))
            {
                Console.WriteLine("Failed to send message. MessageText input cannot be empty");
                return;
            }

            // The call is synchronous. msgId is used only when it reports success, which adds a
            // row to Messages.
            var ret = _client.SendMsg(msgType, msgStyle, this.MsgText, this.MsgInputName, out string errInfo, out ulong msgId);

            if (ret == true)
            {
                Console.WriteLine($"Send message succeeded. MsgId={msgId}");
                UpdateMsgResultDataGridView(true, msgId, this.MsgText);
            }
            else
            {
                Console.WriteLine("Failed to send message. ErrInfo=" + errInfo);
            }
        }

        /// <summary>
        /// Polls ReadPositionAsync every 500 ms until the token is cancelled. The null check at the
        /// top covers only the start; later passes check _client again before each read.
        /// </summary>
        private async void ReadPosition(CancellationToken token)
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            try
            {
                while (!token.IsCancellationRequested)
                {
                    // An exception from a single read is swallowed, so one failed read does not
                    // end the polling loop.
                    try
                    {
                        if (_client != null)
                        {
                            await _client.ReadPositionAsync();
                        }
                    }
                    catch
                    {

                    }
                    // The delay does not take the token, so a cancellation can take effect up to
                    // 500 ms after Connect requests it.
                    await Task.Delay(500);
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// CheckBeginInvokeOnUI runs the update at once on the UI thread and queues it from any
        /// other thread. Lines logged from background loops can therefore show up a little later.
        /// Information keeps only the latest message, while Infos keeps all of them.
        /// </summary>
        public void Log(string msg)
        {

            logger.Trace(msg);

            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                this.Information = msg;
                this.Infos.Add(msg);
            });

        }

        private async void OnReadMacro()
        {
            // Clearing Infos first leaves only this operation's messages in the log.
            Infos.Clear();
            if (_client == null)
            {
                Log("Connect First");
                return;
            }

            if (string.IsNullOrWhiteSpace(MacroAddress))
            {
                Log("Input Macro address First!");
                return;
            }

            int address;
            // The address must be a whole number: "100" gives 100, while "1.5" or "#100" is
            // refused before anything is sent.
            if (!int.TryParse(MacroAddress, out address))
            {
                Log("Invalid Macro address!");
                return;
            }
            // The value read is written back into the same MacroValue field that OnWriteMacro
            // reads.
            var value = await _client.ReadMacro(address);

            MacroValue = value.ToString();
        }
        private async void OnWriteMacro()
        {
            Infos.Clear();
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            if (string.IsNullOrWhiteSpace(MacroAddress))
            {
                Log("Input Macro address First!");
                return;
            }
            if (string.IsNullOrWhiteSpace(MacroValue))
            {
                Log("Input Macro Value First!");
                return;
            }
            int address;
            if (!int.TryParse(MacroAddress, out address))
            {
                Log("Invalid Macro address!");
                return;
            }
            // double.TryParse uses the current culture, so the decimal separator has to match the
            // machine's settings; with a "." separator, "12.5" gives 12.5.
            double value;
            if (!double.TryParse(MacroValue, out value))
            {
                Log("Invalid Macro Value!");
                return;
            }
            // The result of the write is not checked here.
            await _client.WriteMacro(address, value);
        }

        private async void OnSelectMacroFile()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            var dialog = new OpenFileDialog();
            dialog.Filter = "All Files (*.*)|*.*";
            if (dialog.ShowDialog() == true)
            {
                // The upload methods share one convention: a blank return means success and any
                // other text is an error message. This upload goes to TargetPath with its flag set
                // to true.
                var ret = await _client.UploadFileAsync(dialog.FileName, this.TargetPath, true, UploadFileTypes.CncMacro);
                if (!string.IsNullOrWhiteSpace(ret))
                {
                    Log("Update Macro Error:" + ret);
                }
            }
        }

        private async void OnDownloadMacroFile()
        {
            string downLoadFile = string.Empty;
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            if (string.IsNullOrWhiteSpace(this.ProgramNo))
            {
                Log("Input Program No First!");
                return;
            }

            // The file name comes from the local time to the second under a Download folder beside
            // the executable, so two downloads within the same second share one name.
            downLoadFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download", DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".txt");

            string error = await _client.DownloadMacroAsync(this.ProgramNo, downLoadFile);
            if (!string.IsNullOrWhiteSpace(error))
            {
                Log("Download Macro Error:" + error);
            }
            else
            {
                Log("Download Macro Success:" + downLoadFile);
            }
        }
        private void OnSetMainProgram()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            if (string.IsNullOrWhiteSpace(_MainProgram))
            {
                Log("Input Main Program First!");
                return;
            }
            uint programNo = 0;
            // uint.TryParse refuses negatives, decimals and non-digits, so "-1" or "12a" stops
            // here before the controller is called.
            if (!uint.TryParse(_MainProgram, out programNo))
            {
                Log("");
                return;
            }
            var ret = _client.SetMainProgramNo(programNo);
            if (!ret)
            {
                Log("Fail to Set Main Program!");
            }
        }

        /// <summary>
        /// Each sampling transition can enable one command and disable another, so all four
        /// commands are told to query their predicates again.
        /// </summary>
        private void NCMRaiseExecuteChanged()
        {
            this.StartSamplingCommand.RaiseCanExecuteChanged();
            this.ReadSamplingCommand.RaiseCanExecuteChanged();
            this.StopSamplingCommand.RaiseCanExecuteChanged();
            this.ReadSamplingCircleCommand.RaiseCanExecuteChanged();
        }

        private void OnStartSampling()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            List<byte> axis;
            try
            {
                // Convert.ToByte accepts spaces around a number, so "1, 2" gives [1, 2]. Any
                // failure in the list refuses the whole input.
                axis = SamplingAxis.Split(',').Select(c => Convert.ToByte(c)).ToList();
            }
            catch (Exception)
            {
                Log("Invalid Sampling Axis!");
                return;
            }
            var ret = _client.StartSamplingPosition(SamplingPoints, axis);
            // _ncmStatus moves to Running only on success, so after a failure Start stays enabled
            // and the Read commands stay disabled.
            if (ret)
            {
                _ncmStatus = NCMStatus.Running;
                NCMRaiseExecuteChanged();
                Log("Start Sampling Position Successfully!");
            }
            else
            {
                Log("Fail to Start Sampling Position!");

            }

        }

        private void OnReadSampling()
        {

            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            // Performs a single read. A non-empty batch logs one line per sample showing its first
            // six PosData entries and leaves the state Running.
            var ret = _client.ReadSamplingPosition(out List<SamplingPositionData> samples);
            if (ret)
            {
                if (samples.Any())
                {
                    samples.ForEach(c =>
                    {
                        Log($"DataFlag：{c.DataFlag}  DelayTime: {c.DelayTime} " +
                         $" Position:{c.PosData[0]} {c.PosData[1]} {c.PosData[2]} {c.PosData[3]} {c.PosData[4]} {c.PosData[5]}");
                    });
                }
                else
                {
                    // An empty batch means sampling has finished: the state becomes Completed,
                    // which disables Read and enables Stop.
                    _ncmStatus = NCMStatus.Completed;
                    NCMRaiseExecuteChanged();
                }
            }
            else
            {
                // A failed read is treated the same as an empty batch, moving the state to
                // Completed.
                _ncmStatus = NCMStatus.Completed;
                NCMRaiseExecuteChanged();
            }

        }

        private async void OnReadSamplingCircle()
        {
            // Each click stores a new token source and task. A click while an earlier loop is
            // still running starts a second loop, and the fields then refer to the newer one.
            _readSamplingCts = new CancellationTokenSource();
            _readSamplingTask = Task.Run(() =>
            {
                ReadSampling(_readSamplingCts.Token);
            });
            await _readSamplingTask;
        }

        /// <summary>
        /// Repeats the single read every 500 ms, logging each sample, until a read fails or returns
        /// no samples; it then sets Completed and leaves the loop. The state change and the
        /// CanExecute refresh happen on this thread-pool thread.
        /// </summary>
        private async void ReadSampling(CancellationToken token)
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            try
            {
                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        bool isNoData = false;
                        var ret = _client.ReadSamplingPosition(out List<SamplingPositionData> samples);
                        if (ret)
                        {
                            isNoData = !samples.Any();

                            samples.ForEach(c =>
                            {
                                Log($"DataFlag：{c.DataFlag}  DelayTime: {c.DelayTime} " +
                                 $" Position:{c.PosData[0]} {c.PosData[1]} {c.PosData[2]} {c.PosData[3]} {c.PosData[4]} {c.PosData[5]}");
                            });
                        }
                        else
                        {
                            isNoData = true;
                        }

                        if (isNoData)
                        {
                            _ncmStatus = NCMStatus.Completed;
                            NCMRaiseExecuteChanged();
                            break;
                        }
                    }
                    catch
                    {

                    }
                    await Task.Delay(500);
                }
            }
            catch
            {

            }
        }

        private void OnStopSampling()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            // Success returns the state to NotStarted, so Start becomes available again. On
            // failure the state stays Completed, so Stop remains the only enabled sampling
            // command.
            var ret = _client.EndSamplingPosition();
            if (ret)
            {
                _ncmStatus = NCMStatus.NotStarted;
                NCMRaiseExecuteChanged();
                Log("Stop Sampling Position Successfully!");
            }
            else
            {
                Log("Fail to Stop Sampling Position!");

            }
        }

        private async void OnGetToolNumber()
        {
            Infos.Clear();
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            // Two separate requests are made: the count first, then the summary list.
            var number = await _client.GetToolCountAsync();
            ToolNumber = number.ToString();

            // Tools is cleared before the summary request, so the list stays empty while that
            // request is pending.
            Tools.Clear();
            var toolSummary = await _client.GetToolSummaryAsync();
            toolSummary.ForEach(t =>
            {
                Tools.Add(t);
            });
        }
        private async void OnSetToolOffset()
        {
            Infos.Clear();
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            if (string.IsNullOrWhiteSpace(ToolOffsetType))
            {
                Log("Please Select Tool Offset Type");
                return;
            }
            if (string.IsNullOrWhiteSpace(ToolOffsetNumber))
            {
                Log("Please Set Tool Offset Number");
                return;
            }
            ToolTableType tableType;
            // The return value of TryParse is ignored; see ToolTableType for what happens when the
            // text names no member.
            Enum.TryParse(ToolTableType, out tableType);
            var ret = await _client.SetToolOffset(ToolOffsetNumber, tableType, EdgeNumber, PostureNumber, TurretNumber, ToolOffsetType, ToolOffsetValue);

            if (ret)
            {
                Log("Set Tool Offset Success");
            }
            else
            {
                Log("Set Tool Offset Failure");
            }

        }
        private async void OnGetToolOffset()
        {
            Infos.Clear();
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            if (string.IsNullOrWhiteSpace(ToolOffsetNumber))
            {
                Log("Please Set Tool Offset Number");
                return;
            }
            ToolTableType tableType;
            Enum.TryParse(ToolTableType, out tableType);
            // OnGetToolOffset does not require ToolOffsetType. Every offset type returned is
            // logged as "type value".
            var toolOffset = await _client.GetToolOffset(ToolOffsetNumber, tableType, EdgeNumber, PostureNumber, TurretNumber);

            toolOffset.ForEach(c =>
            {
                Log($"{c.ToolOffsetType} {c.ToolOffsetValue}");

            });
        }

        /// <summary>
        /// Runs synchronously on the UI thread, making several client calls for each tool position.
        /// </summary>
        private void OnGetTools()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            ToolModels.Clear();
            var toolCount = _client.OkumaLatheGetToolListNumber();
            uint index = 0;
            // The tool list is indexed from 1, so index 0 is sent as position 1. With a count of 3
            // and position 2 reporting registration number 0, only positions 1 and 3 are added.
            while (index < toolCount)
            {
                var regNo = _client.OkumaLatheGetRegNo(index + 1);
                if (regNo > 0)
                {
                    // The edge number is read by list position, while the turret and comment are
                    // read by registration number.
                    var edgeNo = _client.OkumaLatheGetCuttingEdgeNumber(index + 1);
                    var turretNo = _client.OkumaLatheGetMountedTurretNo(regNo);

                    var comment = _client.OkumaLatheGetToolComment(regNo);
                    ToolModels.Add(new ToolModel { RegNo = (int)regNo, EdgeNo = (int)edgeNo, Comment = comment, TurretNo = turretNo });
                }
                index++;
            }
        }
        private async void OnSelectModel(ToolModel tool)
        {
            if (tool == null)
            {
                return;
            }
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            // Both offset numbers come from the tool's registration number. Each number is then
            // queried with table OsplatheTool, edge 1, posture 1 and the tool's turret, whatever
            // values the tool offset fields on the form hold.
            var offsetNo1 = _client.OkumaLatheGetOffsetNo1((uint)tool.RegNo);
            var offsetNo2 = _client.OkumaLatheGetOffsetNo2((uint)tool.RegNo);
            OffsetNo1 = offsetNo1.ToString();
            OffsetNo2 = offsetNo2.ToString();

            var toolOffset1 = await _client.GetToolOffset(offsetNo1.ToString(), Garrolor.MTM.V1.ToolTableType.OsplatheTool, 1, 1, (uint)tool.TurretNo);

            // Values are matched by exact, case-sensitive type name. Types outside these seven are
            // ignored, and a field whose type is missing from the reply keeps its old text.
            toolOffset1.ForEach(s =>
            {
                if ("OSPLatheToolSetX".Equals(s.ToolOffsetType))
                {
                    OffsetNo1OffsetXA = s.ToolOffsetValue.ToString();
                }
                if ("OSPLatheToolSetZ".Equals(s.ToolOffsetType))
                {
                    OffsetNo1OffsetZA = s.ToolOffsetValue.ToString();
                }
                if ("OSPLatheToolSetYI".Equals(s.ToolOffsetType))
                {
                    OffsetNo1OffsetYIA = s.ToolOffsetValue.ToString();
                }

                if ("OSPLatheWearAmountX".Equals(s.ToolOffsetType))
                {
                    OffsetNo1WearXA = s.ToolOffsetValue.ToString();
                }
                if ("OSPLatheWearAmountZ".Equals(s.ToolOffsetType))
                {
                    OffsetNo1WearZA = s.ToolOffsetValue.ToString();
                }
                if ("OSPLatheNoseRX".Equals(s.ToolOffsetType))
                {
                    OffsetNo1NoseXA = s.ToolOffsetValue.ToString();
                }
                if ("OSPLatheNoseRZ".Equals(s.ToolOffsetType))
                {
                    OffsetNo1NoseZA = s.ToolOffsetValue.ToString();
                }
            });


            // This second request starts only after the first set of fields has been filled.
            var toolOffset2 = await _client.GetToolOffset(offsetNo2.ToString(), Garrolor.MTM.V1.ToolTableType.OsplatheTool, 1, 1, (uint)tool.TurretNo);

            toolOffset2.ForEach(s =>
            {
                if ("OSPLatheToolSetX".Equals(s.ToolOffsetType))
                {
                    OffsetNo2OffsetXA = s.ToolOffsetValue.ToString();
                }
                if ("OSPLatheToolSetZ".Equals(s.ToolOffsetType))
                {
                    OffsetNo2OffsetZA = s.ToolOffsetValue.ToString();
                }
                if ("OSPLatheToolSetYI".Equals(s.ToolOffsetType))
                {
                    OffsetNo2OffsetYIA = s.ToolOffsetValue.ToString();
                }

                if ("OSPLatheWearAmountX".Equals(s.ToolOffsetType))
                {
                    OffsetNo2WearXA = s.ToolOffsetValue.ToString();
                }
                if ("OSPLatheWearAmountZ".Equals(s.ToolOffsetType))
                {
                    OffsetNo2WearZA = s.ToolOffsetValue.ToString();
                }
                if ("OSPLatheNoseRX".Equals(s.ToolOffsetType))
                {
                    OffsetNo2NoseXA = s.ToolOffsetValue.ToString();
                }
                if ("OSPLatheNoseRZ".Equals(s.ToolOffsetType))
                {
                    OffsetNo2NoseZA = s.ToolOffsetValue.ToString();
                }
            });
        }


        public async void OnCalibration()
        {
            Infos.Clear();
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            var result = await _client.GetCalibrationResult();
            // Writes one log line per calibration result: axis name, kinematics type, then X, Y,
            // Z, I, J and K.
            result.ForEach(c =>
            {
                Log($"{c.AxisName} {c.KinematicsType} {c.X} {c.Y} {c.Z} {c.I} {c.J} {c.K}");
            });
        }
        private async void OnReadPosition()
        {
            Infos.Clear();
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            var result = await _client.ReadCurrentPosition();
            // The connection-time axis descriptions in AxisItems are replaced; axis 1 named X at
            // 10.5, for example, becomes "1=X:10.5".
            AxisItems.Clear();
            result.ForEach(c =>
            {
                this.AxisItems.Add($"{c.AxisID}={c.AxisName}:{c.Position}");
            });
        }

        private async void OnGetActiveWorkOffset()
        {
            Infos.Clear();
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            var response = await _client.GetActiveWorkOffsetAsync();

            this.WorkoffsetNo = response.GCode;

            var axis = response.Axis.ToList();

            // Returns the first axis whose name matches exactly, or "#" when there is none. A
            // reply with X=5 and Z=-2 therefore gives X "5", Z "-2" and "#" for the other seven.
            Func<string, string> fetch = (axisName) =>
            {
                var t = axis.Where(c => c.AxisName == axisName).FirstOrDefault();
                if (t == null)
                {
                    return "#";
                }
                return t.AxisValue.ToString();
            };

            this.WorkoffsetX = fetch("X");
            this.WorkoffsetY = fetch("Y");
            this.WorkoffsetZ = fetch("Z");
            this.WorkoffsetA = fetch("A");
            this.WorkoffsetB = fetch("B");
            this.WorkoffsetC = fetch("C");
            this.WorkoffsetU = fetch("U");
            this.WorkoffsetV = fetch("V");
            this.WorkoffsetW = fetch("W");

        }

        private async void OnGetWorkOffset()
        {
            // Unlike OnUpdateWorkOffset, this checks the offset code before the connection.
            if (string.IsNullOrWhiteSpace(WorkoffsetNo))
            {
                Log("Input Workoffset No  First");
                return;
            }
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            var response = await _client.GetWorkOffsetAsync(this.WorkoffsetNo);
            if (!response.IsSuccess)
            {
                // A failed reply is logged and the axis fields are left as they were.
                Log(response.ErrInfo);
            }
            else
            {
                // On success the nine values are copied as the text the client returns, with no
                // conversion.
                this.WorkoffsetX = response.Value.X;
                this.WorkoffsetY = response.Value.Y;
                this.WorkoffsetZ = response.Value.Z;
                this.WorkoffsetA = response.Value.A;
                this.WorkoffsetB = response.Value.B;
                this.WorkoffsetC = response.Value.C;
                this.WorkoffsetU = response.Value.U;
                this.WorkoffsetV = response.Value.V;
                this.WorkoffsetW = response.Value.W;
            }

        }

        private async void OnUpdateWorkOffset()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            if (string.IsNullOrWhiteSpace(WorkoffsetNo))
            {
                Log("Input Workoffset No  First");
                return;
            }
            // All nine texts are sent as they stand, including any "#" left by a read, with no
            // numeric check here.
            var request = new UpdateWorkOffsetRequest
            {
                WorkOffsetCode = this.WorkoffsetNo,
                Value = new WorkoffsetValue
                {
                    X = this.WorkoffsetX,
                    Y = this.WorkoffsetY,
                    Z = this.WorkoffsetZ,
                    A = this.WorkoffsetA,
                    B = this.WorkoffsetB,
                    C = this.WorkoffsetC,
                    U = this.WorkoffsetU,
                    V = this.WorkoffsetV,
                    W = this.WorkoffsetW
                }
            };
            var response = await _client.UpdateWorkOffsetAsync(request);
            if (!response.IsSuccess)
            {
                Log(response.ErrInfo);
            }
            else
            {
                Log("Successfully");
            }


        }

        private async void OnUploadXMDFFile()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            var dialog = new OpenFileDialog();
            dialog.Filter = "File Files (*.*)|*.*";
            if (dialog.ShowDialog() == true)
            {
                // Sends any chosen file as an Xmdf upload with an empty target and the flag set to
                // false.
                var ret = await _client.UploadFileAsync(dialog.FileName, "", false, UploadFileTypes.Xmdf);
                if (!string.IsNullOrWhiteSpace(ret))
                {
                    Log("Upload XMDF Error:" + ret);
                }
            }
        }
        private async void OnUploadImageToSummaryArea()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            var dialog = new OpenFileDialog();
            dialog.Filter = "PNG Files (*.png)|*.png";
            if (dialog.ShowDialog() == true)
            {
                // The image goes through UploadImagePreviewsAsync as a PNG; as with the file
                // uploads, blank returned text means success.
                var ret = await _client.UploadImagePreviewsAsync(dialog.FileName, ImageTypes.Png);
                if (!string.IsNullOrWhiteSpace(ret))
                {
                    Log("Upload Image Error:" + ret);
                }
            }

        }
        private async void OnUploadProgramAreaImage()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            var dialog = new OpenFileDialog();
            dialog.Filter = "PNG Files (*.png)|*.png";
            if (dialog.ShowDialog() == true)
            {
                // This call's result is not inspected, so the completion line is logged whenever
                // the await returns without throwing.
                await _client.UploadPRGPreviews(dialog.FileName, ImageTypes.Png);
                Log("Complete upload Image to Program Area");
            }
        }
        private async void OnUploadPDFReportFile()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            var dialog = new OpenFileDialog();
            dialog.Filter = "PDF Files (*.pdf)|*.pdf";
            if (dialog.ShowDialog() == true)
            {
                // A chosen PDF is sent as a PcdReport upload with an empty target.
                var ret = await _client.UploadFileAsync(dialog.FileName, "", false, UploadFileTypes.PcdReport);
                if (!string.IsNullOrWhiteSpace(ret))
                {
                    Log("Upload PCD Report Error:" + ret);
                }
            }
        }

        private async void OnUploadDatFile()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            var dialog = new OpenFileDialog();
            dialog.Filter = "DAT Files (*.dat)|*.dat";
            if (dialog.ShowDialog() == true)
            {
                // A chosen .dat file is sent as a Dat upload with an empty target.
                var ret = await _client.UploadFileAsync(dialog.FileName, "", false, UploadFileTypes.Dat);
                if (!string.IsNullOrWhiteSpace(ret))
                {
                    Log("Upload Dat File Error:" + ret);
                }
            }
        }
        private void ImportExcel(string filePath)
        {
            // The list is cleared first, so a failed import leaves only the rows read before the
            // failure.
            MoveCommands.Clear();
            try
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                {
                    var workbook = new XSSFWorkbook(fs);

                    // Only the first worksheet is read.
                    var sheet = workbook.GetSheetAt(0);

                    int rowFirst = sheet.FirstRowNum;
                    int rowLast = sheet.LastRowNum;

                    // The first row is skipped as a header, and LastRowNum is inclusive. With rows
                    // 0 to 3 in use, rows 1, 2 and 3 are imported.
                    rowFirst = rowFirst + 1;

                    for (int ri = rowFirst; ri <= rowLast; ri++)
                    {
                        var row = sheet.GetRow(ri);
                        if (row != null && row.GetCell(0) != null)
                        {
                            MoveCommands.Add(new MoveCommandModel
                            {
                                Tag = row.GetCell(0).GetCellValue().ToString(),
                                MoveType = row.GetCell(1).GetCellValue().ToString(),
                                Feedrate = Convert.ToDouble(row.GetCell(2).GetCellValue().ToString()),
                                Commands = row.GetCell(3).GetCellValue().ToString(),
                                ErrorInfo = string.Empty
                            }
                          );
                        }

                    }

                }
                ExecuteStatus = CommandStatus.ToDo.ToString("G");
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
        }

        private void OnImportMoveCommands()
        {
            // Uses the Windows Forms dialog, unlike the upload handlers, and needs no connection.
            // Cancelling the dialog leaves the current list untouched.
            WinForm.OpenFileDialog dialog = new WinForm.OpenFileDialog();
            dialog.Filter = "XLSX文件|*.xlsx";
            dialog.RestoreDirectory = true;
            dialog.FilterIndex = 1;
            if (dialog.ShowDialog() == WinForm.DialogResult.OK)
            {
                ImportExcel(dialog.FileName);
            }
        }
        private async void OnExecute()
        {
            try
            {
                if (_client == null)
                {
                    Log("Connect First");
                    return;
                }
                // A batch still marked InProcess blocks a new one until a status change clears it.
                if (ExecuteStatus == CommandStatus.InProcess.ToString("G"))
                {
                    Log("Move Command is Executing.");
                    return;
                }

                List<MoveCommand> moveCommands = new List<MoveCommand>();
                foreach (var mc in MoveCommands)
                {
                    // Each row's status and error are reset before its text is parsed, so rows
                    // already reset stay cleared even if a later row fails to parse.
                    mc.Status = CommandStatus.ToDo.ToString("G");
                    mc.ErrorInfo = string.Empty;

                    // Enum.Parse is case-sensitive here and throws on an unknown name. The catch
                    // below then logs the error and nothing is sent.
                    MoveType moveType = (MoveType)Enum.Parse(typeof(MoveType), mc.MoveType);
                    // Commands are written as "name=value;name=value". "X=10;Z=-5.5" gives two
                    // positions, X at 10 and Z at -5.5. An empty entry, such as one after a
                    // trailing semicolon, has no value part, so the whole batch stops with a
                    // logged error before sending.
                    var cmdList = mc.Commands.Split(';').ToList();

                    List<AxisMovePosition> movePositions = new List<AxisMovePosition>();

                    cmdList.ForEach(c =>
                    {
                        var cs = c.Split('=');
                        movePositions.Add(new AxisMovePosition { AxisName = cs[0], AxisValue = Convert.ToDouble(cs[1]) });
                    });

                    var moveCommand = new MoveCommand { Tag = mc.Tag, Feedrate = mc.Feedrate, MoveType = moveType };
                    moveCommand.TargetPosition.AddRange(movePositions);
                    moveCommands.Add(moveCommand);

                }
                // Set just before the send so that a second Execute is refused while this batch
                // runs. If MoveAsync throws, the status stays InProcess until Cancel, a reply for
                // the last row's tag, Connect, Disconnect or a successful import resets it.
                ExecuteStatus = CommandStatus.InProcess.ToString("G");
                await _client.MoveAsync(moveCommands);
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
        }

        /// <summary>
        /// Marks the batch Error before asking the controller, and keeps that status even if
        /// the request fails. This also lets Execute run again.
        /// </summary>
        private void OnCancel()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }
            ExecuteStatus = CommandStatus.Error.ToString("G");
            // The cancel request is synchronous, and its reply only decides which message is
            // logged.
            var response = _client.CancelMove();
            if (response.IsSuccess)
            {
                Log("Cancel Move Successfully");
            }
            else
            {
                Log("Cancel Move Error: " + response.ErrInfo);
            }


        }

        /// <summary>
        /// Updates the first row whose Tag matches, so with duplicate tags only the first row shows
        /// the result. A reply carrying the last row's tag marks the whole batch Success,
        /// whatever status that reply holds.
        /// </summary>
        public void RefreshMoveCommand(MoveResponse response)
        {
            // Tags are compared with ==, an exact, case-sensitive comparison. A reply whose tag
            // matches no row changes no row, but it can still complete the batch through the check
            // below.
            var find = MoveCommands.Where(c => c.Tag == response.Tag).FirstOrDefault();
            if (find != null)
            {
                // The row status is stored as the enum name, in the same text form that
                // ExecuteStatus uses.
                find.Status = response.Status.ToString("G");
                find.ErrorInfo = response.ErrInfo;
            }
            // With an empty MoveCommands list, LastOrDefault gives null, so only a reply whose tag
            // is null would mark the batch Success.
            if (response.Tag == MoveCommands.LastOrDefault()?.Tag)
            {
                ExecuteStatus = CommandStatus.Success.ToString("G");
            }

        }
        public void OnReadRotaryCenter()
        {
            if (_client == null)
            {
                Log("Connect First");
                return;
            }

            if (string.IsNullOrWhiteSpace(RotaryAxisName))
            {
                Log("Input Rotary Axis First");
                return;
            }
            // The read is synchronous. On success, one line reports the outcome and a second line
            // gives the center coordinates.
            var response = _client.ReadRotaryCenter(RotaryAxisName);
            if (response.IsSuccess)
            {
                Log("Read Rotary Center Success");
                Log($"X={response.CenterX} Y={response.CenterY} Z={response.CenterZ}");
            }
            else
            {
                Log("Read Rotary Center Failure: " + response.ErrInfo);
            }
        }

    }
}
