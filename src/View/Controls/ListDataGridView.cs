using System.Collections;

namespace Scada.Comm.Drivers.DrvHttpApi.View.Controls;

/// <summary>
/// Represents a grid that adds, edits and deletes the items of a list in the list itself.
/// A row shows an item, a column the item property named by its DataPropertyName.
/// </summary>
internal class ListDataGridView : DataGridView
{
    private IList list;    // the edited list, null while the rows are filled
    private Type itemType; // the type of the list items


    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public ListDataGridView()
    {
        AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
    }


    /// <summary>
    /// Occurs when the user has added, edited or deleted an item.
    /// </summary>
    public event EventHandler ListChanged;


    /// <summary>
    /// Fills the rows from the list; null shows nothing.
    /// </summary>
    public void Bind<T>(List<T> list) where T : new()
    {
        this.list = null;
        itemType = typeof(T);
        Rows.Clear();

        foreach (T item in list ?? [])
        {
            int rowIndex = Rows.Add(Columns.Cast<DataGridViewColumn>()
                .Select(column => itemType.GetProperty(column.DataPropertyName).GetValue(item)).ToArray());
            Rows[rowIndex].Tag = item;
        }

        this.list = list;
    }

    /// <summary>
    /// Rewrites the list with the items of the rows, in their order, a new item for a new row.
    /// </summary>
    private void UpdateList()
    {
        list.Clear();

        foreach (DataGridViewRow row in Rows)
        {
            if (!row.IsNewRow)
            {
                row.Tag ??= Activator.CreateInstance(itemType);

                foreach (DataGridViewColumn column in Columns)
                {
                    itemType.GetProperty(column.DataPropertyName).SetValue(row.Tag, row.Cells[column.Index].Value);
                }

                list.Add(row.Tag);
            }
        }

        ListChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Updates the list after the user has edited a cell.
    /// </summary>
    protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
    {
        base.OnCellEndEdit(e);

        if (list != null)
            UpdateList();
    }

    /// <summary>
    /// Updates the list after the user has deleted a row.
    /// </summary>
    protected override void OnUserDeletedRow(DataGridViewRowEventArgs e)
    {
        base.OnUserDeletedRow(e);

        if (list != null)
            UpdateList();
    }
}
