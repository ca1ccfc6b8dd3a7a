/*
 * Holds one tool's register, edge and turret numbers and a comment as bindable properties. Each
 * setter goes through ViewModelBase.Set, which stores the value and raises PropertyChanged only
 * when the new value differs from the stored one.
 */
namespace DemoWpfClient
{
    using GalaSoft.MvvmLight;

    public class ToolModel : ViewModelBase
    {
        private int _RegNo;
        private int _EdgeNo;
        private string _Comment;
        private int _TurretNo;

        public int RegNo
        {
            get { return _RegNo; }
            set { this.Set(() => this.RegNo, ref _RegNo, value); }
        }

        public int EdgeNo
        {
            get { return _EdgeNo; }
            set { this.Set(() => this.EdgeNo, ref _EdgeNo, value); }
        }

        public string Comment
        {
            get { return _Comment; }
            set { this.Set(() => this.Comment, ref _Comment, value); }
        }

        public int TurretNo
        {
            get { return _TurretNo; }
            set { this.Set(() => this.TurretNo, ref _TurretNo, value); }
        }
    }
}
