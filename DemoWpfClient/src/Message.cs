/*
 * One row of a sent message and its answer, as bindable properties. Every setter goes through
 * MvvmLight's Set, which stores the value and raises PropertyChanged for that property only when
 * the value differs, so an equal assignment notifies nothing.
 */
namespace CNCMTM.Types
{
    using GalaSoft.MvvmLight;

    /// <summary>
    /// Bindable row of a sent message and the answer it got.
    /// </summary>
    public class Message : ViewModelBase
    {
        /// <summary>
        /// Backing fields start as null or 0. Writing them directly skips the change notification
        /// that bindings rely on.
        /// </summary>
        private ulong _MsgID;
        private string _SendTime;
        private string _InputName;
        private string _RecvTime;
        private string _InputValue;
        private string _ClickedButton;

        public ulong MsgID
        {
            get { return _MsgID; }
            set { this.Set(() => this.MsgID, ref _MsgID, value); }
        }

        public string SendTime
        {
            get { return _SendTime; }
            set { this.Set(() => this.SendTime, ref _SendTime, value); }
        }

        public string InputName
        {
            get { return _InputName; }
            set { this.Set(() => this.InputName, ref _InputName, value); }
        }

        public string RecvTime
        {
            get { return _RecvTime; }
            set { this.Set(() => this.RecvTime, ref _RecvTime, value); }
        }

        public string InputValue
        {
            get { return _InputValue; }
            set { this.Set(() => this.InputValue, ref _InputValue, value); }
        }

        public string ClickedButton
        {
            get { return _ClickedButton; }
            set { this.Set(() => this.ClickedButton, ref _ClickedButton, value); }
        }
    }
}
