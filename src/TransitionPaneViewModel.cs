/*
 * Holds one pane's bindable state: a title, a background brush and its list of items, with each
 * setter reporting its change through notifyChanged.
 */
using System.Collections.ObjectModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;

namespace SwitchableLeftMenuApp
{
	public class TransitionPaneViewModel : BindBase
	{
		string _title = "";
		Brush _backgroundBrush;

		public Brush BackgroundBrush
		{
			get { return _backgroundBrush; }
			set { _backgroundBrush = value;	notifyChanged("BackgroundBrush"); }
		}
		public string Title
		{
			get { return _title; }
			set { _title = value; notifyChanged("Title"); }
		}

		/// <summary>
		/// Starts as an empty collection, so Children is non-null until a caller assigns null.
		/// </summary>
		ObservableCollection<PaneItemViewModel> _children = new ObservableCollection<PaneItemViewModel>();
		public ObservableCollection<PaneItemViewModel> Children
		{
			get { return _children; }
			set { _children = value; notifyChanged("Children"); }
		}

		public TransitionPaneViewModel ParentViewModel
		{
			get;set;
		}

	}
}
