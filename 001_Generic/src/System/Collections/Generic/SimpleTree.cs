/*
 * Declares an empty MonoBehaviour and SimpleTree, a root node that can start with a value.
 */
using UnityEngine;

public class _SimpleTree : MonoBehaviour
{
}

namespace System.Collections.Generic
{
	/// <summary>
	/// Simple Tree data structure.
	/// </summary>
	public class SimpleTree<T> : SimpleTreeNode<T>
	{
		public SimpleTree()
		{
		}

		public SimpleTree(T value)
		{
			this.Value = value;
		}
	}// class
}
