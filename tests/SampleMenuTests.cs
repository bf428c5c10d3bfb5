using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Windows.UI;
using Windows.UI.Xaml.Media;
using Xunit;

namespace SwitchableLeftMenuApp.Tests
{
    /// <summary>
    /// The menu's view models as MainPage joins them. TransitAction and CommandAction are static,
    /// so every test that sets them is in this class, which resets them after each test.
    /// </summary>
    public class SampleMenuTests : System.IDisposable
    {
        private readonly List<PaneItemViewModel> _transitted = new List<PaneItemViewModel>();
        private readonly List<PaneItemViewModel> _commanded = new List<PaneItemViewModel>();

        public SampleMenuTests()
        {
            PaneItemViewModel.TransitAction = p => _transitted.Add(p);
            PaneItemViewModel.CommandAction = null;
        }

        public void Dispose()
        {
            PaneItemViewModel.TransitAction = null;
            PaneItemViewModel.CommandAction = null;
        }

        private static void AssertPane(TransitionPaneViewModel pane, string title, Color color, params (int Index, string Title)[] rows)
        {
            Assert.Equal(title, pane.Title);
            Assert.Equal(color, Assert.IsType<SolidColorBrush>(pane.BackgroundBrush).Color);
            Assert.Equal(rows, pane.Children.Select(c => (c.Index, c.Title)).ToArray());
        }

        private static PaneItemViewModel Row(TransitionPaneViewModel pane, string title)
        {
            return pane.Children.Single(c => c.Title == title);
        }

        /// <summary>The left column opens on the root pane.</summary>
        [Fact]
        public void MenuOpensOnTheRootPane()
        {
            var root = SampleDataModel.CreateSamplePaneVM();

            AssertPane(root, "商品", Colors.Blue, (-1, "セット"), (4, "わさび"), (-1, "寿司"));
        }

        /// <summary>A category row of the root pane hands itself, with its child pane, to TransitAction.</summary>
        [Fact]
        public void CategoryRowHandsItsChildPaneToTransitAction()
        {
            PaneItemViewModel.CommandAction = p => _commanded.Add(p);
            var set = Row(SampleDataModel.CreateSamplePaneVM(), "セット");

            set.InvokeCommand();

            Assert.Same(set, Assert.Single(_transitted));
            Assert.Empty(_commanded);
            AssertPane(set.ChildViewModel, "セット", Colors.Orange, (1, "松"), (2, "竹"), (3, "梅"));
        }

        /// <summary>The category rows of a shown pane open the next level down.</summary>
        [Fact]
        public void CategoryRowOfAChildPaneOpensTheNextLevel()
        {
            Row(SampleDataModel.CreateSamplePaneVM(), "寿司").InvokeCommand();
            var sushi = _transitted.Single().ChildViewModel;
            AssertPane(sushi, "寿司", Colors.Red, (-1, "握り"), (-1, "巻物"));

            Row(sushi, "握り").InvokeCommand();
            Row(sushi, "巻物").InvokeCommand();

            AssertPane(_transitted[1].ChildViewModel, "握り", Colors.Purple, (5, "まぐろ"), (6, "いわし"));
            AssertPane(_transitted[2].ChildViewModel, "巻物", Colors.Green, (7, "いくら"), (8, "かんぴょう"));
        }

        /// <summary>The app sets no CommandAction, so a leaf row does nothing.</summary>
        [Fact]
        public void LeafRowWithoutCommandActionDoesNothing()
        {
            var wasabi = Row(SampleDataModel.CreateSamplePaneVM(), "わさび");

            wasabi.InvokeCommand();

            Assert.Empty(_transitted);
        }

        /// <summary>A leaf row goes to CommandAction, when a caller sets one, and never to TransitAction.</summary>
        [Fact]
        public void LeafRowGoesToCommandActionNotTransitAction()
        {
            PaneItemViewModel.CommandAction = p => _commanded.Add(p);
            var wasabi = Row(SampleDataModel.CreateSamplePaneVM(), "わさび");

            wasabi.InvokeCommand();

            Assert.Same(wasabi, Assert.Single(_commanded));
            Assert.Empty(_transitted);
        }

        /// <summary>
        /// MenuHostControl binds its three grids to the slots by name; a removed handler hears nothing more.
        /// </summary>
        [Fact]
        public void SlotsRaisePropertyChangedUnderTheirOwnNames()
        {
            var menu = new MainMenuViewModel();
            var pane = SampleDataModel.CreateSamplePaneVM();
            var heard = new List<string>();
            PropertyChangedEventHandler handler = (s, e) => heard.Add(e.PropertyName);
            menu.PropertyChanged += handler;

            menu.PastObject = pane;
            menu.MainObject = pane;
            menu.MovingObject = pane;
            menu.PropertyChanged -= handler;
            menu.MainObject = null;

            Assert.Equal(new[] { "PastObject", "MainObject", "MovingObject" }, heard);
        }
    }
}
