/*
 * Shows sample nodes in a grid and as text lines in a list view. The grid is bound to the shared
 * Nodes collection, so additions appear there at once, while the list is a text snapshot that only
 * this window's handlers rebuild.
 */
using System.Collections.ObjectModel;
using System.Windows;

namespace DataGrid2 {
	public partial class MainWindow : System.Windows.Window {
		public MainWindow() {
			this.InitializeComponent();
			this.Nodes = new ObservableCollection<Node>
			{
				new Node{ X = 0, Y = 0, IsUConstrained = true, IsVConstrained = true, IsPhiCOnstrained = true },
				new Node{ X = 10, Y = 0, IsUConstrained = false, IsVConstrained = false, IsPhiCOnstrained = false },
				new Node{ X = 20, Y = 0, IsUConstrained = true, IsVConstrained = true, IsPhiCOnstrained = false },
				new Node{ X = 30, Y = 0, IsUConstrained = false, IsVConstrained = false, IsPhiCOnstrained = false }
			};

			dataGrid.ItemsSource = Nodes;
			foreach (var n in Nodes) {
				this.listView.Items.Add(n.ToString());
			}
		}

		public ObservableCollection<Node> Nodes { get; set; }

		private void OnClickButton(object sender, RoutedEventArgs e) {
			// Clearing first keeps repeated refreshes from stacking duplicate lines.
			listView.Items.Clear();
			foreach (var n in Nodes) {
				this.listView.Items.Add(n.ToString());
			}
		}

		private void OnAddButton(object sender, RoutedEventArgs e) {
			// The grid picks this node up through collection change notification, but the list
			// view stays stale until refreshed.
			Nodes.Add(new Node { X = 100, Y = 0, IsUConstrained = true, IsVConstrained = true, IsPhiCOnstrained = true });
		}
	}
}
