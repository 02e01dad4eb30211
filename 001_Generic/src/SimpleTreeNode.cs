/*
 * A general tree node that stores a value, a parent link and a list of children, plus LeftChild
 * and RightChild slots that none of its methods read or set. Children are attached through the Add
 * overloads, which set the child's Parent; Parent's setter is private, so only these methods
 * change it. GetTopParent walks Parent links up to the root, and Depth recurses down through
 * Children.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class _SimpleTreeNode : MonoBehaviour
{
}

/// <summary>
/// Tree node.
/// </summary>
public class SimpleTreeNode<T>
{
	/// <summary>
	/// Gets a parent node.
	/// </summary>
	public SimpleTreeNode<T> Parent { get; private set; }
	
	/// <summary>
	/// Gets or sets node's value.
	/// <remarks>Sample use: integrate with UI interface</remarks>
	/// </summary>
	public T Value { get; set; }
	
	/// <summary>
	/// Gets left child node. Recomended for Binary Tree.
	/// </summary>
	public SimpleTreeNode<T> LeftChild { get; set; }
	
	/// <summary>
	/// Gets right child node.
	/// <remarks>Recomended for Binary Tree.</remarks>
	/// </summary>
	public SimpleTreeNode<T> RightChild { get; set; }
	
	/// <summary>
	/// Gets list of children.
	/// </summary>
	/// <value>The children.</value>
	public List<SimpleTreeNode<T>> Children { get; private set; }
	
	#region Constructors
	
	/// <summary>
    /// Constructor
    /// </summary>
	public SimpleTreeNode()
	{
		Children = new List<SimpleTreeNode<T>>();
	}
	
	/// <summary>
    /// Initializes a new instance of the <see cref="SimpleTreeNode"/> class.
    /// </summary>
    /// <param name="value">parent stored value</param>
    public SimpleTreeNode(T value)
    {
        Value = value;
        Children = new List<SimpleTreeNode<T>>();
    }
	
	#endregion

    #region Add Children

    /// <summary>
    /// Add parentless node as a child.
    /// </summary>
    /// <param name="child">node to add</param>
    public void Add(SimpleTreeNode<T> child)
    {
        // A node that already has a parent is rejected with SimpleTreeException, so it cannot be
        // added to a second Children list this way.
        if (child.Parent != null)
            throw new SimpleTreeException("Only parentless node can be added.");

        child.Parent = this;
        this.Children.Add(child);
    }

    /// <summary>
    /// Adds subtree as a child.
    /// </summary>
    /// <param name="subtree">subtree</param>
    public void Add(SimpleSubtree<T> subtree)
    {
        // A SimpleSubtree argument binds to this more specific overload, which sets Parent without
        // checking for an existing one.
        subtree.Parent = this;
        this.Children.Add(subtree);
    }
    /// <summary>
    /// Create new child node with given value and add it into children collection.
    /// </summary>
    /// <param name="value">stored value</param>
    /// <returns>added node</returns>
    public SimpleTreeNode<T> Add(T value)
    {
        SimpleTreeNode<T> node = new SimpleTreeNode<T>(value);
        node.Parent = this;
        this.Children.Add(node);

        return node;
    }
    #endregion

    /// <summary>
    /// Gets top root(1st from the bottom) node.
    /// </summary>
    /// <returns>root node</returns>
    public SimpleTreeNode<T> GetTopParent()
    {
        SimpleTreeNode<T> topRoot = this;

        // Stops at the first node whose Parent is null; for a node three levels down, it follows
        // Parent three times.
        while (!topRoot.IsRoot)
        {
            topRoot = topRoot.Parent;
        }

        return topRoot;
    }

    #region Properties

    /// <summary>
    /// Gets a value determining whether the instance is root.
    /// </summary>
    public bool IsRoot
    {
        get { return this.Parent == null; }
    }

    /// <summary>
    /// Gets a value determining whether this instance is leaf.
    /// </summary>
    /// <value>
    ///   <c>True</c> if this instance is leaf; otherwise, <c>false</c>.
    /// </value>
    public bool IsLeaf
    {
        get { return this.Children.Count == 0; }
    }

    /// <summary>
    /// Gets the tree depth.
    /// </summary>
    /// <returns>depth</returns>
    public int Depth()
    {
        // Counts nodes on the longest downward path, including this one: a leaf gives 1, and a
        // root whose child has a child gives 3. Recursion uses one stack frame per level.
        int depth = 1;

        if (this.Children.Count == 0)
            return depth;

        foreach (var node in this.Children)
        {
            depth = Math.Max(depth, node.Depth() + 1);
        }

        return depth;
    }
#endregion
}// class
