/*
 * Menu host that tracks how deep the menu is and which way a level change is going. It switches
 * named visual states and reports finished moves through events. A forward move counts a new level
 * and reports MoveNext when the storyboard completes. A back press either returns to the First
 * state at level 1 or raises MenuBack, and its completion reports MoveFirst or MovePrevious.
 */
using System;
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
    /// ・遷移の流れの整理
    /// TransitionReady
    /// Transitted (DataContextChanged発火点）
    /// 遷移完了(Storyboard_Complete) 変更通知
    /// </summary>
    public sealed partial class MenuHostControl : UserControl
    {
        public MenuHostControl()
        {
            this.InitializeComponent();
            VisualStateManager.GoToState(this, "First", false);
        }








        #region メインメニューの遷移処理に関する制御

        #region 遷移完了
        /// <summary>
        /// 次段への遷移中フラグ
        /// </summary>
        private bool isTransitting = false;

        /// <summary>
        /// 段遷移状態
        /// </summary>
        internal enum MenuAnimationKind
        {
            MoveNext,
            MovePrevious,
            MoveFirst,
        }

        /// <summary>
        /// 段遷移完了通知
        /// </summary>
        internal event Action<MenuAnimationKind> MainPane_MoveCompleted;

        private void Storyboard_Completed(object sender, object e)
        {
            // The two flags decide which move just finished; a completion with neither flag set is
            // ignored.
            if (isTransitting)
            {
                isTransitting = false;

                //遷移完了状態にする
                VisualStateManager.GoToState(this, "TransittedMain", true);

                //親側に遷移完了通知
                MainPane_MoveCompleted(MenuAnimationKind.MoveNext);
            }
            else if (isBackTransition)
            {
                isBackTransition = false;

                // At level 1 the count is not decremented here; it is reset to 0 later, when
                // MainObjectGrid's context becomes null.
                if (transittedCount == 1 )
                {
                    MainPane_MoveCompleted(MenuAnimationKind.MoveFirst);
                }
                else
                {
                    transittedCount--;
                    MainPane_MoveCompleted(MenuAnimationKind.MovePrevious);
                }
            }
        }

        /// <summary>
        /// スタックした段の遷移が完了する前が移動するのを防ぐ
        /// </summary>
        private void MovingObjectGrid_DataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
        {
            // Only a non-null context starts a state change; a context cleared to null does
            // nothing.
            if (args.NewValue  != null)
            {
                if (isBackTransition)
                {
                    // During a back move, TransittedMain is entered only if the jump to
                    // TransitionBack succeeded.
                    if (VisualStateManager.GoToState(this, "TransitionBack", false))
                    {
                        VisualStateManager.GoToState(this, "TransittedMain", true);
                    }
                }
                else
                {
                    // This is a forward move: count the new level, for example from 1 to 2 on the
                    // second drill-down, and flag it so that completion reports MoveNext.
                    isTransitting = true;
                    transittedCount++;
                    VisualStateManager.GoToState(this, "Transitted", true);
                }
            }
        }
        #endregion

        #region メニュー階層スイッチ

        private void Rectangle_PointerPressed(object sender, PointerRoutedEventArgs e)
        {
            MenuClosing();
        }

        /// <summary>
        /// メニューを隠す
        /// </summary>
        internal event Action MenuClosing;

        private bool isFirstTransition = true;
        private int transittedCount = 0;
        private void MainObjectGrid_DataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
        {
            // A null context resets tracking, so the next non-null context is treated as level 1
            // again.
            if (args.NewValue == null)
            {
                isFirstTransition = true;
                transittedCount = 0;
            }
            else if (isFirstTransition)
            {
                isFirstTransition = false;

                transittedCount = 1;
                VisualStateManager.GoToState(this, "TransittedMain", true);
            }
        }
        #endregion

        #region 前ページ遷移

        /// <summary>
        /// 前ページに戻る遷移
        /// </summary>
        private bool isBackTransition = false;


        /// <summary>
        /// メインオブジェクトを1つ下段にずらす
        /// </summary>
        internal event Action MenuBack;


        /// <summary>
        /// 前ページへ遷移ボタン
        /// </summary>
        private void MenuBackRectangle_PointerPressed(object sender, PointerRoutedEventArgs e)
        {
            //前ページ遷移の場合は何もしない
            if (isBackTransition) return;
            // Set before any state change so that a second press is ignored until
            // Storyboard_Completed clears the flag.
            isBackTransition = true;

            //戻ったらFirst状態にもどす
            if (transittedCount == 1)
            {
                // At level 1 there is no deeper pane to shift, so only the state changes, and
                // completion then reports MoveFirst.
                VisualStateManager.GoToState(this, "First", true);
            }
            else
            {
                //戻ったらアニメーションでメインを下げる
                MenuBack();
            }
        }
        #endregion

        #endregion
    }
}
