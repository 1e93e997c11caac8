/*
 * Turns the 1/0 flags in the subprogram data grid into icons, writing "■" for "1" and "×" for "0"
 * straight into each row's underlying data row, for columns 0–2 and 6–60.
 */
namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    using Help;
    using System;
    using System.Data;
    using System.Windows;
    using System.Windows.Controls;

    public partial class UCDeviceDIGI_1617_T : System.Windows.Controls.UserControl
    {
        private void ShowIcons()
        {
            this.ShowIcons(0);
            this.ShowIcons(1);
            this.ShowIcons(2);
            // Columns 3 to 5 keep their raw values, and the bound table needs at least 61 columns
            // for this loop.
            for (int column = 6; column <= 60; column++)
            {
                this.ShowIcons(column);
            }
        }

        private void ShowIcons(int column)
        {
            this.ReplaceValue(column, "1", "■");
            this.ReplaceValue(column, "0", "×");
        }

        private void ReplaceValue(int column, string value, string icon)
        {
            for (int j = 0; j < this.dataGridSubprogramData.Items.Count; j++)
            {
                DataRowView dataRow = this.dataGridSubprogramData.Items[j] as DataRowView;
                // Comparing through Convert.ToString matches both a numeric 1 and the text "1".
                if (Convert.ToString(dataRow.Row.ItemArray[column]) == value)
                {
                    dataRow.Row[column] = icon;
                }
            }
        }
    }
}
