/*
 * Expands template variables inside an action's persistent properties. The variables become a
 * single-row DataSet, and a Template renders each string against it. Strings, string arrays and
 * properties whose attribute names a custom replacer are rewritten; values of other types are left
 * alone. Actions implementing IPreprocessPersistence are notified before and after the pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Privobex.BuildMaster.Extensibility;
using Privobex.BuildMaster.Extensibility.Actions;

namespace Privobex.BuildMaster.Templating
{
    public static class ActionPropertiesVariableReplacer
    {
        public static void ApplyVariableReplacementsToActionProperties(IDictionary<string, string> variables, ActionBase action)
        {
            if (variables == null)
                throw new ArgumentNullException("variables");
            if (action == null)
                throw new ArgumentNullException("action");

            var dc = GetDataContext(variables);

            var pp = action as IPreprocessPersistence;
            if (pp != null)
                pp.BeforeVariablesReplaced();

            foreach (var property in Util.Persistence.GetPersistentProperties(action.GetType(), true))
            {
                // Null property values are skipped below. A null element inside a string array, or
                // a null field from a custom replacer, still reaches ApplyTemplate and throws
                // ArgumentNullException.
                var value = property.GetValue(action, null);
                if (value == null) continue; //nothing to replace
                
                var persistentAttribute = property.GetCustomAttribute<PersistentAttribute>();
                if (persistentAttribute != null && persistentAttribute.CustomVariableReplacer != null)
                {
                    // A new replacer is created for each property through its parameterless
                    // constructor. It yields the inner fields to expand, and each item writes its
                    // expanded value back itself, so the property is not reassigned.
                    var replacer = (ICustomVariableReplacer)Activator.CreateInstance(persistentAttribute.CustomVariableReplacer);
                    foreach (var item in replacer.GetFieldsToExpand(value))
                    {
                        string replaced = ApplyTemplate(dc, item.Value);
                        item.SetValue(replaced);
                    }
                }
                else if (value is string)
                {
                    string replaced = ApplyTemplate(dc, (string)value);
                    property.SetValue(action, replaced, null);
                }
                else if (value is string[])
                {
                    // Elements are replaced in place, so the array the action already holds
                    // changes before the setter is called with the same reference.
                    string[] arr = (string[])value;
                    for (int i = 0; i < arr.Length; i++)
                    {
                        string replaced = ApplyTemplate(dc, arr[i]);
                        arr[i] = replaced;
                    }
                    property.SetValue(action, arr, null);
                }
            }
            if (pp != null)
                pp.AfterVariablesReplaced();
        }
        private static DataContext GetDataContext(IDictionary<string, string> variables)
        {
            // Builds dataset SYSTEM with table VARS, holding one row and one string column per
            // variable. For example, {A=1, B=2} gives columns A and B with row 0 holding "1" and
            // "2", and the DataContext points at that row through DataRowIndex 0.
            DataSet ds = new DataSet("SYSTEM");
            DataTable dt = new DataTable("VARS");

            dt.Rows.Add(dt.NewRow());
            ds.Tables.Add(dt);

            foreach (KeyValuePair<string, string> pair in variables)
            {
                dt.Columns.Add(pair.Key, typeof(string));
                dt.Rows[0][pair.Key] = pair.Value;
            }

            return new DataContext(ds) { DataSetName = ds.DataSetName, TableName = dt.TableName, DataRowIndex = 0 };
        }
        private static string ApplyTemplate(DataContext dc, string value)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            // Empty strings skip template parsing entirely; any other string is rendered into a
            // StringWriter and returned whole.
            if (value == string.Empty)
                return string.Empty;

            using (StringWriter writer = new StringWriter())
            {
                new Template(value).Process(dc, writer);
                return writer.ToString();
            }
        }
    }
}
