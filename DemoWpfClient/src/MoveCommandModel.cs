namespace DemoWpfClient
{
    using Garrolor.MTM.V1;
    using GalaSoft.MvvmLight;

    /// <summary>
    /// Bindable row for one motion command; each setter raises PropertyChanged only when the value
    /// actually changes.
    /// </summary>
    public class MoveCommandModel : ViewModelBase
    {
        /// <summary>
        /// Tag, MoveType, Commands and ErrorInfo stay null until set, so bindings and callers must
        /// allow null.
        /// </summary>
        private string _Tag = null;
        /// <summary>
        /// Feedrate defaults to 0 and carries no range check here.
        /// </summary>
        private double _Feedrate;
        private string _MoveType = null;
        private string _Commands = null;
        private string _Status = null;
        private string _ErrorInfo = null;

        public MoveCommandModel()
        {
            // New commands start as ToDo; "G" stores the enum member name, so Status holds
            // text such as "ToDo", not a number.
            this.Status = CommandStatus.ToDo.ToString("G");
        }

        /// <summary>
        /// 用户指定的tag，模仿id
        /// </summary>
        public string Tag
        {
            get { return _Tag; }
            set { this.Set(() => this.Tag, ref _Tag, value); }
        }

        /// <summary>
        /// 用户指定的进给速度
        /// </summary>
        public double Feedrate
        {
            get { return _Feedrate; }
            set { this.Set(() => this.Feedrate, ref _Feedrate, value); }
        }

        /// <summary>
        /// 用户指定的路径类型
        /// </summary>
        public string MoveType
        {
            get { return _MoveType; }
            set { this.Set(() => this.MoveType, ref _MoveType, value); }
        }

        /// <summary>
        /// 用户指定的移动指令数组
        /// </summary>
        public string Commands
        {
            get { return _Commands; }
            set { this.Set(() => this.Commands, ref _Commands, value); }
        }

        /// <summary>
        /// 执行结果状态
        /// </summary>
        public string Status
        {
            get { return _Status; }
            // Status is free text, not the enum, so any string is accepted.
            set { this.Set(() => this.Status, ref _Status, value); }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            get { return _ErrorInfo; }
            set { this.Set(() => this.ErrorInfo, ref _ErrorInfo, value); }
        }

    }
}
