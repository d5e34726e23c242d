/*
 * The four playing positions used for the players' Position values in the grid.
 */
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RadGridView_WPF_AR_1
{
    public enum Position
    {
        GK,
        DF,
        MF,
        FW
    }
}
