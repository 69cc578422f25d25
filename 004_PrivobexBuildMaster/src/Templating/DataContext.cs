/*
 * Holds the data sets available to a template and a cursor into them: a data set name, a table
 * name and a row index that select the current set, table and row. Fragments scope a lookup by
 * copying a context and moving the cursor on the copy, which leaves the caller's context
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Privobex.BuildMaster.Templating
{
    /// <summary>
    /// Passes DataSets into template fragments.
    /// </summary>
    public sealed class DataContext
    {
        public class DataSetCollection : List<DataSet>
        {
            public DataSetCollection()
            {
            }

            public DataSetCollection(IEnumerable<DataSet> collection)
                : base(collection)
            {
            }

            /// <summary>
            /// Returns the first set whose name equals the argument under ordinal, case-sensitive
            /// comparison, or null when none matches.
            /// </summary>
            public DataSet this[string dataSetName]
            {
                get
                {
                    for (int i = 0; i < this.Count; i++)
                    {
                        if (this[i].DataSetName.Equals(dataSetName))
                            return this[i];
                    }

                    return null;
                }
            }
        }

        public DataContext(params DataSet[] dataSets)
        {
            this.DataSets = new DataSetCollection(dataSets);
            // -1 marks that no row is chosen, which CurrentDataRow resolves to the first row.
            this.DataRowIndex = -1;
        }
        public DataContext(DataContext fromContext)
        {
            // Copies the list into a new collection, so adding or removing sets on the copy does
            // not change the source; the DataSet objects themselves are shared.
            this.DataSets = new DataSetCollection(fromContext.DataSets);
            this.DataSetName = fromContext.DataSetName;
            this.TableName = fromContext.TableName;
            this.DataRowIndex = fromContext.DataRowIndex;
        }

        public DataSetCollection DataSets { get; private set; }
        public string DataSetName { get; set; }
        public string TableName { get; set; }
        public int DataRowIndex { get; set; }

        public DataSet CurrentDataSet
        {
            get
            {
                if (this.DataSets.Count == 0)
                    return null;
                else
                    return Util.Coalesce(this.DataSets[this.DataSetName], this.DataSets[0]);
            }
        }
        public DataTable CurrentDataTable
        {
            get
            {
                var ds = this.CurrentDataSet;
                if (ds == null || ds.Tables.Count == 0)
                    return null;
                else
                    return Util.Coalesce(ds.Tables[this.TableName], ds.Tables[0]);
            }
        }
        public DataRow CurrentDataRow
        {
            get
            {
                var table = this.CurrentDataTable;
                if (table == null || table.Rows.Count < 1)
                    return null;
                else if (table.Rows.Count > this.DataRowIndex && this.DataRowIndex > -1)
                    return table.Rows[this.DataRowIndex];
                else
                    return table.Rows[0];
            }
        }
    }
}
