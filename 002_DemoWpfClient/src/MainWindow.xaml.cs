namespace DemoWpfClient
{
    using System;
    using System.Reflection;
    using System.Windows;
    using GalaSoft.MvvmLight.Ioc;

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Creates the view model, makes it the window's binding source and registers that same
        /// instance with the default container, so lookups get the bound object.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
            var vm = new MainViewModel();
            DataContext = vm;
            SimpleIoc.Default.Register<MainViewModel>(() => vm);
            Title += $" V{Assembly.GetExecutingAssembly().GetName().Version}";
            this.FillMsgTypeComboBox();
            this.FillMsgStyleComboBox();
            // Input controls start disabled and are enabled through SetControlsEnable.
            this.SetControlsEnable(false);
        }

        private void FillMsgTypeComboBox()
        {
        }

        private void FillMsgStyleComboBox()
        {
        }

        private void SetControlsEnable(bool enabled)
        {
        }
    }
}
