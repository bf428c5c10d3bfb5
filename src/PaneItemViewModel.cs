/*
 * View model for one menu entry holding a title, an optional child pane and an index.
 * InvokeCommand hands the item either to the shared TransitAction for a level change or to the
 * shared CommandAction, and both actions are static, so every item shares them.
 */
using System;

namespace SwitchableLeftMenuApp
{
    public class PaneItemViewModel : BindBase
    {
        #region プロパティ
        /// <summary>
        /// Starts as an empty string, so Title is not null unless a caller assigns null.
        /// </summary>
        private string _title = "";
        /// <summary>
        /// メニューのタイトル
        /// </summary>
        /// 
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                notifyChanged("Title");
            }
        }

        /// <summary>
        /// トランジションを起こすアイテムか？
        /// </summary>
        public bool IsTransition { get; set; }

        /// <summary>
        /// コマンドを呼び出す
        /// </summary>
        public void InvokeCommand()
        {
            // Index -1 marks a level-change item. Any other index, including the default 0, goes
            // to CommandAction instead, which is skipped when unset.
            if (Index == -1)
            {
                TransitAction(this);
            }
            else
            {
                if (CommandAction != null)
                {
                    CommandAction(this);
                }
            }
        }

        /// <summary>
        /// 画面遷移が起きた時の処理
        /// </summary>
        public static Action<PaneItemViewModel> TransitAction { get; set; }

        /// <summary>
        /// アイテムのインデックス
        /// </summary>
        internal int Index { get; set; }

        /// <summary>
        /// コマンド実行時の処理
        /// </summary>
        public static Action<PaneItemViewModel> CommandAction { get; set; }

        /// <summary>
        /// 子ビューモデル
        /// </summary>
        public TransitionPaneViewModel ChildViewModel { get; set; }
        #endregion
    }
}
