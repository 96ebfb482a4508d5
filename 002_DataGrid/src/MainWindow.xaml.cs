/*
 * Creates four sample nodes on a horizontal line, 10 units apart, each with constraint flags, and
 * binds one shared collection to two data grids. Both grids list the same node objects, and adding
 * or removing items in the collection notifies both.
 */
using System.Collections.ObjectModel;
using System.Windows;

namespace DataGrid
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public ObservableCollection<Nodes> Nodes { get; set; }
        public MainWindow()
        {
            // This must run first, because it creates the named grids used below.
            InitializeComponent();

            Nodes = new ObservableCollection<Nodes>()
            {
                new Nodes(){ X=0.0, Y=0.0, IsUConstrained=true, IsVConstrained=true, IsPhiCOnstrained=true },
                new Nodes(){ X=10.0, Y=0.0, IsUConstrained=false, IsVConstrained=false, IsPhiCOnstrained=false },
                new Nodes(){ X=20.0, Y=0.0, IsUConstrained=true, IsVConstrained=true, IsPhiCOnstrained=false },
                new Nodes(){ X=30.0, Y=0.0, IsUConstrained=false, IsVConstrained=false, IsPhiCOnstrained=false },
            };

            DataGridOne.ItemsSource = Nodes;
            // This is the same collection instance, not a copy.
            DataGridTwo.ItemsSource = Nodes;
        }
    }

    public class Nodes
    {
        public double X { get; set; }
        public double Y { get; set; }
        public bool IsUConstrained { get; set; }
        public bool IsVConstrained { get; set; }
        public bool IsPhiCOnstrained { get; set; }
    }
}
