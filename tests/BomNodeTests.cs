/*
 * Builds a three-level BOM tree by hand and checks that a recursive walk from the root visits
 * every node once, parent first.
 */
using System.Collections.Generic;
using Model;
using Xunit;

namespace Model.Tests
{
	/// <summary>
	/// The BOM job: a structure is reached in full from its root node.
	/// </summary>
	public class BomNodeTests
	{
		private static void walk(BomNode node, List<string> seen)
		{
			seen.Add(node.BomNO + "|" + node.BomName + "|" + node.BomDosage);
			// A null Childrens marks a leaf, so nodes built without a list end the recursion.
			if (node.Childrens == null)
			{
				return;
			}
			foreach (BomNode child in node.Childrens)
			{
				walk(child, seen);
			}
		}

		[Fact]
		public void walkFromRootReachesEveryPart()
		{
			BomNode bolt = new BomNode { BomNO = "B-3", BomName = "Bolt", BomDosage = "4" };
			BomNode frame = new BomNode { BomNO = "F-1", BomName = "Frame", BomDosage = "1", Childrens = new List<BomNode> { bolt } };
			BomNode wheel = new BomNode { BomNO = "W-2", BomName = "Wheel", BomDosage = "2" };
			BomNode root = new BomNode { BomNO = "C-0", BomName = "Cart", BomDosage = "1", Childrens = new List<BomNode> { frame, wheel } };
			List<string> seen = new List<string>();
			walk(root, seen);
			// The walk is depth-first pre-order, so Frame's child Bolt comes before Frame's
			// sibling Wheel.
			Assert.Equal(new[] { "C-0|Cart|1", "F-1|Frame|1", "B-3|Bolt|4", "W-2|Wheel|2" }, seen);
		}
	}
}
