/*
 * Fills a Telerik RadGridView with 50 generated rows and turns a Ctrl+click on a column header
 * into a column selection instead of a sort. The constructor binds the data and subscribes to
 * Sorting. The handler cancels the sort when Control is held and passes the clicked column to
 * SelectColumn, which rebuilds the grid's selected cells.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace SelectColumnByHeaderClick
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            List<Item> dataSource = new List<Item>();
            for (int i = 0; i < 50; i++)
            {
                // Property2 counts down as Property1 counts up, so row 0 holds 0 and 50 and row 49
                // holds 49 and 1.
                dataSource.Add(new Item
                {
                    Property1 = i,
                    Property2 = 50 - i
                });
            }

            this.RadGridView1.ItemsSource = dataSource;
            this.RadGridView1.Sorting += RadGridView1_Sorting;
        }

        private void RadGridView1_Sorting(object sender, Telerik.Windows.Controls.GridViewSortingEventArgs e)
        {
            // The mask test also matches Ctrl+Shift or Ctrl+Alt, since only the Control bit is
            // checked.
            if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                // Cancelling keeps the header click from reordering rows while the column is
                // selected.
                e.Cancel = true;
                this.SelectColumn(e.Column);
            }
        }

        private void SelectColumn(Telerik.Windows.Controls.GridViewColumn gridViewColumn)
        {
            // Clearing first makes the new column replace any earlier cell selection rather than
            // add to it.
            this.RadGridView1.SelectedCells.Clear();

            // Adds one cell per entry in the grid's Items for the given column.
            foreach (var item in this.RadGridView1.Items)
            {
                this.RadGridView1.SelectedCells.Add(new GridViewCellInfo(item, gridViewColumn, this.RadGridView1));
            }
        }
    }

    public class Item
    {
        public int Property1
        {
            get;
            set;
        }

        public int Property2
        {
            get;
            set;
        }
    }
}
