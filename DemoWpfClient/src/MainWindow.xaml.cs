/*
 * Builds the main window around a single MainViewModel that serves as the DataContext and is also
 * registered in the default SimpleIoc container, so code resolving MainViewModel gets this same
 * instance. It fills the two combo boxes from the view model's lists and binds their selections to
 * view model properties. The tab control stays disabled until Connect is clicked and is disabled
 * again by Disconnect.
 */
namespace DemoWpfClient
{
    using System;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using GalaSoft.MvvmLight.Ioc;

    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            this.InitializeComponent();
            var vm = new MainViewModel();
            DataContext = vm;
            // The factory returns the existing vm instead of building a new one.
            SimpleIoc.Default.Register<MainViewModel>(() => vm);
            Title += $" V{Assembly.GetExecutingAssembly().GetName().Version}";
            // Must run after DataContext is set, since both fill methods cast DataContext to
            // MainViewModel.
            this.FillMsgTypeComboBox();
            this.FillMsgStyleComboBox();
            this.SetControlsEnable(false);
        }

        private void FillMsgTypeComboBox()
        {
            cboMsgType.ItemsSource = ((MainViewModel)DataContext).MsgTypes;
            cboMsgType.SetBinding(Selector.SelectedItemProperty, nameof(MainViewModel.SelectedMsgType));
        }

        private void FillMsgStyleComboBox()
        {
            cboMsgStyle.ItemsSource = ((MainViewModel)DataContext).MsgStyles;
            cboMsgStyle.SetBinding(Selector.SelectedItemProperty, nameof(MainViewModel.SelectedMsgStyle));
        }

        private void SetControlsEnable(bool enabled)
        {
            tabControl1.IsEnabled = enabled;
        }

        private void OnConnectClick(object sender, RoutedEventArgs e)
        {
            this.SetControlsEnable(true);
        }

        private void OnDisconnectClick(object sender, RoutedEventArgs e)
        {
            this.SetControlsEnable(false);
        }
    }
}
