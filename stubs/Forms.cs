// Stands in for the host program's libraries (namespace Scada.Forms), which can't be had here.
using Scada.Lang;
using System.Collections;
using System.Windows.Forms;

namespace Scada.Forms;

/// <summary>
/// Provides helper methods for the user interface.
/// </summary>
public static class ScadaUiUtils
{
    /// <summary>
    /// Shows an error message.
    /// </summary>
    public static void ShowError(string text)
    {
        MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}

/// <summary>
/// Represents options of the form translator.
/// </summary>
public class FormTranslatorOptions
{
    /// <summary>
    /// Gets or sets the context menus to translate.
    /// </summary>
    public ContextMenuStrip[] ContextMenus { get; set; }
}

/// <summary>
/// Translates forms and controls with the loaded dictionaries.
/// </summary>
public static class FormTranslator
{
    /// <summary>
    /// Sets the text of the control, its child controls and items whose name is a phrase key.
    /// </summary>
    public static void Translate(Control control, string dictKey, FormTranslatorOptions options = null)
    {
        LocaleDict dict = Locale.GetDictionary(dictKey);
        TranslateControl(control, dict);

        foreach (ContextMenuStrip contextMenu in options?.ContextMenus ?? [])
        {
            TranslateItems(contextMenu.Items, dict);
        }
    }

    private static void TranslateControl(Control control, LocaleDict dict)
    {
        if (dict.Phrases.TryGetValue(control.Name, out string phrase))
            control.Text = phrase;

        if (control is ToolStrip toolStrip)
            TranslateItems(toolStrip.Items, dict);

        foreach (Control childControl in control.Controls)
        {
            TranslateControl(childControl, dict);
        }
    }

    private static void TranslateItems(ToolStripItemCollection items, LocaleDict dict)
    {
        foreach (ToolStripItem item in items)
        {
            if (dict.Phrases.TryGetValue(item.Name, out string phrase))
                item.Text = phrase;

            if (item is ToolStripDropDownItem dropDownItem)
                TranslateItems(dropDownItem.DropDownItems, dict);
        }
    }
}

/// <summary>
/// Provides data for the event of an object changed by the user.
/// </summary>
public class ObjectChangedEventArgs(object changedObject, object changeArgument = null) : EventArgs
{
    /// <summary>
    /// Gets the changed object.
    /// </summary>
    public object ChangedObject { get; } = changedObject;

    /// <summary>
    /// Gets the argument of the change.
    /// </summary>
    public object ChangeArgument { get; } = changeArgument;
}

/// <summary>
/// Provides extensions for tree views and their nodes.
/// </summary>
public static class TreeViewExtensions
{
    /// <summary>
    /// Creates a tree node with the image.
    /// </summary>
    public static TreeNode CreateNode(string text, string imageKey, object tag = null)
    {
        return new TreeNode(text) { ImageKey = imageKey, SelectedImageKey = imageKey, Tag = tag };
    }

    /// <summary>
    /// Adds a tree node with the image and returns it.
    /// </summary>
    public static TreeNode AddNode(this TreeNodeCollection nodes, string text, string imageKey, object tag = null)
    {
        TreeNode node = CreateNode(text, imageKey, tag);
        nodes.Add(node);
        return node;
    }

    /// <summary>
    /// Sets the image of the tree node.
    /// </summary>
    public static void SetImageKey(this TreeNode node, string imageKey)
    {
        node.ImageKey = node.SelectedImageKey = imageKey;
    }

    /// <summary>
    /// Inserts the node and the object after the selected child of the parent node, else at the end.
    /// </summary>
    public static void Insert(this TreeView treeView, TreeNode parentNode, TreeNode node, IList list, object obj)
    {
        TreeNode selectedNode = treeView.SelectedNode;

        if (selectedNode?.Parent == parentNode)
        {
            int index = selectedNode.Index + 1;
            parentNode.Nodes.Insert(index, node);
            list.Insert(index, obj);
        }
        else
        {
            parentNode.Nodes.Add(node);
            list.Add(obj);
        }

        treeView.SelectedNode = node;
    }

    /// <summary>
    /// Moves the selected node and its list item up.
    /// </summary>
    public static void MoveUpSelectedNode(this TreeView treeView, IList list)
    {
        MoveSelectedNode(treeView, list, -1);
    }

    /// <summary>
    /// Moves the selected node and its list item down.
    /// </summary>
    public static void MoveDownSelectedNode(this TreeView treeView, IList list)
    {
        MoveSelectedNode(treeView, list, 1);
    }

    private static void MoveSelectedNode(TreeView treeView, IList list, int shift)
    {
        TreeNode node = treeView.SelectedNode;
        TreeNodeCollection siblings = node?.Parent?.Nodes ?? treeView.Nodes;
        int index = node?.Index ?? -1;
        int newIndex = index + shift;

        if (node != null && newIndex >= 0 && newIndex < siblings.Count)
        {
            treeView.BeginUpdate();
            siblings.RemoveAt(index);
            siblings.Insert(newIndex, node);
            (list[index], list[newIndex]) = (list[newIndex], list[index]);
            treeView.SelectedNode = node;
            treeView.EndUpdate();
        }
    }

    /// <summary>
    /// Removes the selected node and its list item, then selects the next sibling, else the previous one, else the parent.
    /// </summary>
    public static void RemoveSelectedNode(this TreeView treeView, IList list)
    {
        TreeNode node = treeView.SelectedNode;

        if (node != null)
        {
            TreeNode nextNode = node.NextNode ?? node.PrevNode ?? node.Parent;
            list.RemoveAt(node.Index);
            node.Remove();
            treeView.SelectedNode = nextNode;
        }
    }

    /// <summary>
    /// Gets a value indicating whether the selected node has a previous sibling.
    /// </summary>
    public static bool MoveUpSelectedNodeIsEnabled(this TreeView treeView)
    {
        return treeView.SelectedNode?.PrevNode != null;
    }

    /// <summary>
    /// Gets a value indicating whether the selected node has a next sibling.
    /// </summary>
    public static bool MoveDownSelectedNodeIsEnabled(this TreeView treeView)
    {
        return treeView.SelectedNode?.NextNode != null;
    }
}
