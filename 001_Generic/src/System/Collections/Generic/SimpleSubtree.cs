/*
 * Declares an empty MonoBehaviour and SimpleSubtree, a node type that SimpleTreeNode's Add takes
 * as a subtree.
 */
using UnityEngine;

public class _SimpleSubtree : MonoBehaviour
{
}

namespace System.Collections.Generic
{
	/// <summary>
	/// Subtree that can be attached to a tree node.
	/// </summary>
	public class SimpleSubtree<T> : SimpleTreeNode<T>
	{
		public SimpleSubtree()
		{
		}
	}// class
}
