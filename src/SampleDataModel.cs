/*
 * Builds fixed sample data in two shapes: a flat array of eight named items, and a three-level
 * tree of panes and pane items over the same eight names. In the tree, a pane holds a title, its
 * own solid colour brush and a collection of items. An item either opens a child pane through
 * ChildViewModel or is a numbered leaf. The tree is assembled bottom-up: each child pane is filled
 * before it is attached to its item, and that item is then added to the parent's collection.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Windows.UI;
using Windows.UI.Xaml.Media;

namespace SwitchableLeftMenuApp
{
	class SampleDataModel
	{

		internal int Index { get; set; }
		internal string Name { get; set; }

		internal static SampleDataModel[] CreateSample()
		{
			// Select passes each element's position as the second lambda argument, so the eight
			// topics get Index 0 through 7; for example, the fourth topic gets 3.
			var topics = new string[] { "松", "竹", "梅", "わさび", "まぐろ", "いわし", "いくら", "かんぴょう" };
			return topics.Select((x, i) => CreateSample(i, x)).ToArray();
		}
		internal static SampleDataModel CreateSample(int index,string name)
		{
			return new SampleDataModel() { Index = index, Name = name };
		}

		/// <summary>
		/// The root pane has three items: the first and third open child panes and the second is a
		/// leaf. The third item's child pane has two items, and each of those opens its own
		/// grandchild pane.
		/// </summary>
		internal static TransitionPaneViewModel CreateSamplePaneVM()
		{
			var vm = new TransitionPaneViewModel();
			vm.Title = "商品";
			vm.BackgroundBrush = new SolidColorBrush(Colors.Blue);

			var nodes = new ObservableCollection<PaneItemViewModel>();
			var node1 = new PaneItemViewModel();
			// The items given -1, here and below, are exactly the ones that receive a
			// ChildViewModel. Leaf items use 1 to 8, which is one more than the Index that
			// CreateSample() gives the same name.
			node1.Index = -1;
			node1.Title = "セット";
			{
				var child = new TransitionPaneViewModel();
				child.Title = "セット";
				child.BackgroundBrush = new SolidColorBrush(Colors.Orange);
				var child_nodes = new ObservableCollection<PaneItemViewModel>();
				child_nodes.Add(createNode(1, "松"));
				child_nodes.Add(createNode(2, "竹"));
				child_nodes.Add(createNode(3, "梅"));
				child.Children = child_nodes;
				node1.ChildViewModel = child;
			}
			nodes.Add(node1);

			nodes.Add(createNode(4, "わさび"));

			var node2 = new PaneItemViewModel();
			node2.Index = -1;
			node2.Title = "寿司";
			{
				var child = new TransitionPaneViewModel();
				child.Title = "寿司";
				child.BackgroundBrush = new SolidColorBrush(Colors.Red);
				var child_nodes = new ObservableCollection<PaneItemViewModel>();
				var node_a = createNode(-1, "握り");
				var node_b = createNode(-1, "巻物");
				{
					var gchild_a = new TransitionPaneViewModel();
					gchild_a.Title = "握り";
					gchild_a.BackgroundBrush = new SolidColorBrush(Colors.Purple);
					var gchild_nodes_a = new ObservableCollection<PaneItemViewModel>();
					gchild_nodes_a.Add(createNode(5, "まぐろ"));
					gchild_nodes_a.Add(createNode(6, "いわし"));
					gchild_a.Children = gchild_nodes_a;
					node_a.ChildViewModel = gchild_a;
				}
				{
					var gchild_b = new TransitionPaneViewModel();
					gchild_b.Title = "巻物";
					gchild_b.BackgroundBrush = new SolidColorBrush(Colors.Green);
					var gchild_nodes_b = new ObservableCollection<PaneItemViewModel>();
					gchild_nodes_b.Add(createNode(7, "いくら"));
					gchild_nodes_b.Add(createNode(8, "かんぴょう"));
					gchild_b.Children = gchild_nodes_b;
					node_b.ChildViewModel = gchild_b;
				}
				child_nodes.Add(node_a);
				child_nodes.Add(node_b);
				child.Children = child_nodes;
				node2.ChildViewModel = child;
			}
			nodes.Add(node2);
				
			vm.Children = nodes;
				
			return vm;
		}
		static PaneItemViewModel createNode(int index, string title)
		{
			var node = new PaneItemViewModel();
			node.Index = index;
			node.Title = title;
			return node;
		}
	}

}
