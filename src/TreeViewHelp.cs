using System;

using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// Builds a TreeView from a flat table whose rows point at their parent row by id. The column
    /// names are held in static fields, so two calls must not run at the same time.
    /// </summary>
    public class TreeViewHelp
    {

        private static string father;

        private static string id;

        private static string name;




        /// <summary>
        /// This method utilizes a DataTable object that stores a hierarchy 
        /// of records retrieved from a database. The method iterates through this table
        /// for populating a treeview structure that represents the relation between the 
        /// parent and child records in the table
        /// </summary>
        public static bool Init(System.Windows.Forms.TreeNodeCollection trees, DataTable ds,string p_father,string p_id,string p_name)
        {

            father = p_father;
            id = p_id;
            name = p_name;

            trees.Clear();
           // 1. In order to create relations between the records from the above DataTable, 
           //    we need to create a ChildRelations collection
           if (ds != null)
           {
               foreach (DataRow r in ds.Rows)
               {

                   // A parent value of "0" marks a top-level row. It becomes DBNull so the
                   // relation sees no parent, and root rows are then picked out by IsNull. This
                   // edits the caller's table in place.
                   if (r[father].ToString() == "0")
                   {
                       r[father] = DBNull.Value;
                   }
               }
               // The relation is added to the caller's table under a fixed name, so calling Init
               // twice with the same table throws because the name is already taken. Each parent
               // value must match an existing id or be DBNull, or the relation cannot be created.
               ds.ChildRelations.Add("NodeRelation", ds.Columns[id], ds.Columns[father]);

               // 2. We iterate through each record in the DataTable and create a new 
               //    TreeNode for each root item (a root item has DBNull.value as its 
               //    parent's id)
               foreach (DataRow r in ds.Rows)
               {
                   //3.now, we add the data to the treeview 
                   if (r.IsNull(father))
                   {
                       // A root node's Tag is always 0, not the row's id. The id is carried
                       // instead by the first child added just below.
                       TreeNode root = CreateNode(r[name].ToString(), 0);
                       root.ImageIndex = 0;
                       root.SelectedImageIndex = 0;

                       //add a node that carries the root item's own id
                      root.Nodes.Add(CreateNode(r[name].ToString(), Convert.ToInt32(r[id])));

                       // Roots appear in the same order as their rows in the table.
                       trees.Add(root);

                       //build child nodes for the root item
                       PopulateSubTree(r, root);
                   }
               }
               // True only means the table was not null. Zero rows still clears the tree and
               // returns true.
               return true;
           }
           else 
           {
               // A null table leaves the tree cleared and empty.
               return false;
           }
        }


        // 4. This recursive method adds child nodes to a node
        //    based on table records
        private static void PopulateSubTree(DataRow dbRow, TreeNode node)
        {

            // look for all the children of the item
            foreach (DataRow r in dbRow.GetChildRows("NodeRelation"))
            {
                // create a child node
                TreeNode childNode = CreateNode(r[name].ToString(), Convert.ToInt32(r[id]));

                // set the default image
                childNode.ImageIndex = 1;
                // add it to the parent's child nodes collection
                node.Nodes.Add(childNode);

                // recursively populate each child node with its own children
                PopulateSubTree(r, childNode);
            }

        }



        // 5. This method creates a new TreeNode based on the arguments

        private static TreeNode CreateNode(string text, int report_type_id)
        {
            // Tag holds the id as a boxed int, so readers must unbox it as int. The default image
            // index is 1, and roots override it to 0.
            TreeNode node = new TreeNode();
            node.Text = text;

            // save the id so we retrieve it easily from the treeview
            node.Tag = report_type_id;
            // set the default image
            node.ImageIndex = 1;
            node.SelectedImageIndex = 1;
            return node;
        }
    }
}
