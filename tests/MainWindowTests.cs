namespace DemoWpfClient.Tests
{
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Xunit;

    public class MainWindowTests
    {
        /// <summary>
        /// WPF does not run here: a binding path that names no member of the view model would only
        /// fail silently on Windows.
        /// </summary>
        [Fact]
        public void EveryBindingPathNamesAPublicMemberOfTheViewModel()
        {
            var xaml = File.ReadAllText("MainWindow.xaml");
            var paths = Regex.Matches(xaml, @"\{Binding (?:Path=)?(\w+)").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.Contains("ConnectCommand", paths);
            Assert.All(paths, path => Assert.NotNull(typeof(MainViewModel).GetProperty(path)));
        }
    }
}
