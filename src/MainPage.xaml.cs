/*
 * Page that drives the multi-level menu by moving panes between MainObject, PastObject and
 * MovingObject. Every level-change item calls transitionOperate, and finished animations or back
 * requests shift the panes. A forward move parks the old main pane in MovingObject until it
 * becomes PastObject. A back move sends PastObject to its parent and returns the old one to
 * MainObject, or clears MainObject at the first level.
 */
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace SwitchableLeftMenuApp
{
    /// <summary>
    /// それ自体で使用できる空白ページまたはフレーム内に移動できる空白ページ。
    /// </summary>
    public sealed partial class MainPage : Page
    {
        private MainMenuViewModel _viewModel = new MainMenuViewModel();
        public MainPage()
        {
            this.InitializeComponent();

            //最初はモックデータを使ってペインを初期化する
            // The root level starts in the left column; MainObject stays null until the first
            // drill-down.
            _viewModel.PastObject = SampleDataModel.CreateSamplePaneVM();

            //PaneItemViewModelに共通のトランジション関数をセットする
            PaneItemViewModel.TransitAction = p => transitionOperate(p);

            //ペインを設定する多段化版
            MainMenuControl.DataContext = _viewModel;
        }


        /// <summary>
        /// 段遷移中の遷移オブジェクトを操作
        /// </summary>
        /// <param name="pvm"></param>
        private void transitionOperate(PaneItemViewModel pvm)
        {
            // On the first drill-down, the new pane's parent is the root held in PastObject, and
            // MovingObject stays null because no pane is displaced.
            if (_viewModel.MainObject == null)
            {
                _viewModel.MainObject = pvm.ChildViewModel;
                _viewModel.MainObject.ParentViewModel = _viewModel.PastObject;
            }
            else
            {
                // On a deeper drill-down, the current pane becomes the new pane's parent and waits
                // in MovingObject.
                var oldObject = _viewModel.MainObject;

                _viewModel.MainObject = pvm.ChildViewModel;
                _viewModel.MainObject.ParentViewModel = oldObject;
                _viewModel.MovingObject = oldObject;
            }
        }





        private void MenuHostControl_MenuClosing()
        {
            MenuSwitchRectangle.Visibility = Visibility.Collapsed;
            MainMenuControl.Visibility = Visibility.Collapsed;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            MenuSwitchRectangle.Visibility = Visibility.Visible;
            MainMenuControl.Visibility = Visibility.Visible;
        }

        private void MainMenuControl_MainPane_MoveCompleted(MenuHostControl.MenuAnimationKind kind)
        {
            //段遷移が終わった
            switch (kind)
            {
                case MenuHostControl.MenuAnimationKind.MoveNext:
                    // Example: with the root in PastObject and A in MainObject, choosing B sets
                    // MainObject to B and MovingObject to A; MoveNext then makes A the PastObject.
                    _viewModel.PastObject = _viewModel.MovingObject;
                    _viewModel.MovingObject = null;
                    break;
                case MenuHostControl.MenuAnimationKind.MoveFirst:
                    _viewModel.MainObject = null;
                    break;
                case MenuHostControl.MenuAnimationKind.MovePrevious:
                    _viewModel.MainObject = _viewModel.MovingObject;
                    _viewModel.MovingObject = null;
                    break;
            }
        }

        private void MainMenuControl_MenuBack()
        {
            // Continuing the example, a back step sets PastObject to A's parent (the root) and
            // MovingObject to A; MovePrevious then restores A as MainObject.
            var oldPast = _viewModel.PastObject;
            _viewModel.PastObject = oldPast.ParentViewModel;
            _viewModel.MovingObject = oldPast;
        }
    }
}
