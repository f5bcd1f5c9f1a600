/*
 * Keeps the aliases of query fields in a bound list distinct, and names a field once it gets an
 * aggregate. When one field's property changes, that field's Alias may be rewritten before the
 * base class passes the notification on.
 */
using System;
using System.ComponentModel;

namespace Velviro.ActiveDirectoryImport.QueryDesigner
{
    public class QueryFieldCollection : BindingList<QueryField>
    {
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            // Adds, removals and resets go straight to the base.
            if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null)
            {
                QueryField item = this[e.NewIndex];
                switch (e.PropertyDescriptor.Name)
                {
                    case "Alias":
                        foreach (QueryField current in this)
                        {
                            // The changed field gets the new alias, not the field it clashes with,
                            // and this check is case-sensitive.
                            if (current != item && item.Alias == current.Alias)
                            {
                                item.Alias = this.CreateUniqueAlias(item);
                                break;
                            }
                        }
                        break;
                    case "GroupBy":
                        // A field with an aggregate such as Sum and an empty alias is given one,
                        // while GroupBy fields keep an empty alias.
                        if (item.GroupBy != Aggregate.GroupBy && string.IsNullOrEmpty(item.Alias))
                        {
                            item.Alias = this.CreateUniqueAlias(item);
                            break;
                        }
                        break;
                }
            }
            base.OnListChanged(e);
        }

        /// <summary>
        /// Tries Expr1, Expr2 and so on, ignoring case, and returns the first one no other field
        /// uses; with Expr1 and expr2 taken it returns Expr3.
        /// </summary>
        private string CreateUniqueAlias(QueryField f)
        {
            int counter = 1;
            string alias;
            while (true)
            {
                alias = String.Format("Expr{0}", counter);
                bool found = false;
                foreach (QueryField current in this)
                {
                    if (current != f && string.Compare(alias, current.Alias, true) == 0)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    break;
                ++counter;
            }
            return alias;
        }
    }
}
