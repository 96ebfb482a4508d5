/*
 * Holds one node's coordinates and three constraint flags; its text form shows only X and Y,
 * tab-separated.
 */
namespace DataGrid2 {
	public class Node {
		public double X { get; set; }
		public double Y { get; set; }
		public bool IsUConstrained { get; set; }
		public bool IsVConstrained { get; set; }
		public bool IsPhiCOnstrained { get; set; }

		public override string ToString() {
			return string.Format("Node X: {0} \t Y: {1}", X, Y);
		}
	}
}
