/*
 * Holds the three panes the menu juggles during a level change: the current one, the level before
 * it, and the one being moved. Each setter assigns and then raises PropertyChanged, even when the
 * value is unchanged.
 */
namespace SwitchableLeftMenuApp
{
    public class MainMenuViewModel : BindBase
    {
        #region プロパティ
        private TransitionPaneViewModel _mainObject = null;
        public TransitionPaneViewModel MainObject
        {
            get { return _mainObject; }
            set
            {
                _mainObject = value;
                // The string must match the property name exactly, or bindings to MainObject are
                // not refreshed.
                notifyChanged("MainObject");
            }
        }

        private TransitionPaneViewModel _pastObject = null;
        public TransitionPaneViewModel PastObject
        {
            get { return _pastObject; }
            set
            {
                _pastObject = value;
                notifyChanged("PastObject");
            }
        }

        private TransitionPaneViewModel _movingObject = null;
        public TransitionPaneViewModel MovingObject
        {
            get { return _movingObject; }
            set
            {
                _movingObject = value;
                notifyChanged("MovingObject");
            }
        }

        #endregion
    }
}
