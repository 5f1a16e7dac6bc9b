/*
 * Declares the tables and columns as static objects that NBearLite queries are built from.
 * Common.CreateIndex selects from A_Videos, filters on its SuperUserID, and reads each DataRow by
 * these column names.
 */
using NBearLite;

namespace NBear
{
    /// <summary>The query entities of the database adksvodOnle, as NBearLite queries use them.</summary>
    public static class lanrifen
    {
        /// <summary>
        /// One shared instance per table; the readonly fields keep every query pointing at the same
        /// objects.
        /// </summary>
        public static readonly A_SuperUsersTable A_SuperUsers = new A_SuperUsersTable();
        public static readonly A_VideosTable A_Videos = new A_VideosTable();

        public class A_SuperUsersTable : QueryTable
        {
            /// <summary>
            /// The string given to the base constructor is the table name the queries use.
            /// </summary>
            public A_SuperUsersTable() : base("A_SuperUsers") { }

            public readonly QueryColumn SuperUserID = new QueryColumn("SuperUserID");
            public readonly QueryColumn UserType = new QueryColumn("UserType");
            public readonly QueryColumn IsWholeDb = new QueryColumn("IsWholeDb");
        }

        /// <summary>The content table that the indexes are built from.</summary>
        public class A_VideosTable : QueryTable
        {
            public A_VideosTable() : base("A_Videos") { }

            /// <summary>
            /// Each name is also the DataRow key and the Lucene field name in Common.CreateIndex,
            /// so renaming a column changes both.
            /// </summary>
            public readonly QueryColumn VideoID = new QueryColumn("VideoID");
            public readonly QueryColumn SuperUserID = new QueryColumn("SuperUserID");
            public readonly QueryColumn Title = new QueryColumn("Title");
            public readonly QueryColumn Intro = new QueryColumn("Intro");
        }
    }
}
