// Stand-in for TJGLCtrlLib's QueryCtrl (a query-condition control, not served). The user builds a
// condition on the check results of the items added with AddQueryItems: brackets, "item operator
// value" conditions joined by 并且/或者. GetWhereString gives it as SQL on check_rusult (each
// condition limited to its item by the item's own SQL, e.g. "item_id = 12"), GetChiness as readable
// text; the 查询 button raises btnQueryClick.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TJGLCtrlLib
{
    public class QueryCtrl : UserControl
    {
        static readonly string[] NumberOperators = { "=", ">", ">=", "<", "<=", "<>" };
        static readonly string[] TextOperators = { "等于", "不等于", "包含" };

        readonly List<string> sql = new List<string>();
        readonly List<string> text = new List<string>();
        readonly List<string> itemSql = new List<string>();
        readonly List<ColTypes> itemTypes = new List<ColTypes>();
        readonly ComboBox cmbItem = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(3, 3, 120, 20) };
        readonly ComboBox cmbOperator = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(126, 3, 60, 20) };
        readonly TextBox txtValue = new TextBox { Bounds = new Rectangle(189, 3, 100, 20) };
        readonly ComboBox cmbLogic = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(292, 3, 60, 20) };
        readonly TextBox txtCondition = new TextBox { Multiline = true, ReadOnly = true, Bounds = new Rectangle(3, 56, 470, 64) };

        /// <summary>Raised by the 查询 button.</summary>
        public event EventHandler btnQueryClick;

        public QueryCtrl()
        {
            cmbLogic.Items.AddRange(new object[] { "并且", "或者" });
            cmbLogic.SelectedIndex = 0;
            cmbItem.SelectedIndexChanged += (s, e) =>
            {
                cmbOperator.Items.Clear();
                cmbOperator.Items.AddRange(itemTypes[cmbItem.SelectedIndex] == ColTypes.Number ? NumberOperators : TextOperators);
                cmbOperator.SelectedIndex = 0;
            };
            Controls.AddRange(new Control[] { cmbItem, cmbOperator, txtValue, cmbLogic, txtCondition });
            AddButton("(", 355, (s, e) => Append("(", "("));
            AddButton(")", 385, (s, e) => Append(")", ")"));
            AddButton("添加", 3, (s, e) => AddCondition(), 28);
            AddButton("清空", 80, (s, e) => { sql.Clear(); text.Clear(); txtCondition.Text = ""; }, 28);
            AddButton("查询", 157, (s, e) => btnQueryClick?.Invoke(this, e), 28);
        }

        /// <summary>Offers an item to query: its name, the SQL that picks its results, how they compare.</summary>
        public void AddQueryItems(string itemName, string itemIdSql, ColTypes colType)
        {
            itemSql.Add(itemIdSql);
            itemTypes.Add(colType);
            cmbItem.Items.Add(itemName);
            if (cmbItem.SelectedIndex < 0)
            {
                cmbItem.SelectedIndex = 0;
            }
        }

        /// <summary>True when every bracket is closed, and none before it is opened.</summary>
        public bool ValidateBracket()
        {
            int depth = 0;
            foreach (string part in sql)
            {
                depth += part == "(" ? 1 : part == ")" ? -1 : 0;
                if (depth < 0)
                {
                    return false;
                }
            }
            return depth == 0;
        }

        /// <summary>The condition as SQL, in brackets; "" when none is built.</summary>
        public string GetWhereString()
        {
            return sql.Count == 0 ? "" : " (" + string.Join(" ", sql) + ") ";
        }

        /// <summary>The condition as readable text.</summary>
        public string GetChiness()
        {
            return string.Join(" ", text);
        }

        void AddCondition()
        {
            int index = cmbItem.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            string op = (string)cmbOperator.SelectedItem;
            string value = txtValue.Text.Trim();
            string condition;
            if (itemTypes[index] == ColTypes.Number)
            {
                decimal number;
                if (!decimal.TryParse(value, out number))
                {
                    MessageBox.Show("请输入数值！");
                    return;
                }
                condition = "check_rusult " + op + " " + number;
            }
            else
            {
                string quoted = value.Replace("'", "''");
                condition = op == "包含" ? "check_rusult like '%" + quoted + "%'" : "check_rusult " + (op == "等于" ? "=" : "<>") + " '" + quoted + "'";
            }
            Append("(" + itemSql[index] + " and " + condition + ")", cmbItem.SelectedItem + " " + op + " " + value);
        }

        /// <summary>Adds a bracket or a condition, joined to a condition before it by the chosen 并且/或者.</summary>
        void Append(string sqlPart, string textPart)
        {
            bool joins = sqlPart != ")" && sql.Count > 0 && sql[sql.Count - 1] != "(";
            if (joins)
            {
                sql.Add(cmbLogic.SelectedIndex == 0 ? "and" : "or");
                text.Add((string)cmbLogic.SelectedItem);
            }
            sql.Add(sqlPart);
            text.Add(textPart);
            txtCondition.Text = GetChiness();
        }

        void AddButton(string caption, int left, EventHandler click, int top = 0)
        {
            Button button = new Button { Text = caption, Bounds = new Rectangle(left, top == 0 ? 2 : top, caption.Length > 1 ? 74 : 28, 23) };
            button.Click += click;
            Controls.Add(button);
        }
    }
}
