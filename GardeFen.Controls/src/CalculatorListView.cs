#region references

using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace GardeFen.Controls
{
    /// <summary>
    ///     ListView à valeurs gérées par une source de données
    /// </summary>
    public class CalculatorListView : ListView
    {
        /// <summary>
        ///     Constructeur
        /// </summary>
        public CalculatorListView()
        {
            View = View.Details;
        }

        /// <summary>
        ///     Définit la source de donnée du ListView
        /// </summary>
        /// <param name="dataSource">Source de données</param>
        /// <param name="dataMember">Colonne de la source de données</param>
        public void SetDataBinding(object dataSource, string dataMember)
        {
            // The manager comes from BindingContext for the source and member, so they must
            // resolve to a list for cm.List to have rows.
            var cm = BindingContext[dataSource, dataMember] as CurrencyManager;
            // Fills the view once now. Later changes refill it through ListChanged.
            RefreshList(cm);
            if (cm.List != null)
            {
                cm.ListChanged += delegate(object s, ListChangedEventArgs e) { RefreshList(cm); };
            }
        }

        /// <summary>
        /// Rebuilds from scratch. Clear() drops columns as well as items, so each refresh recreates
        /// one 100 px column per item property, in descriptor order.
        /// </summary>
        private void RefreshList(CurrencyManager cm)
        {
            Clear();
            var propCollection = cm.GetItemProperties();

            foreach (PropertyDescriptor prop in propCollection)
            {
                Columns.Add(new ColumnHeader {Text = prop.Name, Width = 100, TextAlign = HorizontalAlignment.Left});
            }

            foreach (var item in cm.List)
            {
                var row = new string[propCollection.Count];
                for (var i = 0; i < propCollection.Count; i++)
                {
                    // Convert.ToString maps null to an empty string, so null values show as blank
                    // cells.
                    row[i] = Convert.ToString(propCollection[i].GetValue(item));
                }
                Items.Add(new ListViewItem(row));
            }
        }
    }
}
