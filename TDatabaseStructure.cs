/*
 * Builds an in-memory description of a database schema for the TDatabase it is given: 37 tables,
 * each with typed columns, a primary-key constraint and sometimes indexes, plus 33 named
 * sequences. The constructor passes the database to the TFbDatabaseStructure base and then runs
 * Init. Init empties Tables, calls one CreateTable method per table in a fixed order, and then
 * queues the sequences. Each CreateTable method fills a new TFbTable with fields, a constraint and
 * indexes, and only then queues the finished table onto the shared Tables collection. Column
 * types, key definitions and index column lists are all held as plain SQL text strings.
 */
using System.Security.Cryptography;
using System;
using System.Windows.Forms;
using System.Net.Security;
using PdfSharp.Pdf;
using System.Management;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace fentaNix
{
  /// <summary>
  /// Database, Tables and Sequences are inherited from TFbDatabaseStructure. This class only fills
  /// the two queues. Each table and sequence object is built against the same Database instance
  /// that the base received.
  /// </summary>
  class TDatabaseStructure : TFbDatabaseStructure
  {
    /// <summary>
    /// Because this is a const, any assembly that reads VERSION has the string compiled into it at
    /// its own build time. Changing the value here does not reach such an assembly until it is
    /// rebuilt.
    /// </summary>
    public const String VERSION = "1.9.0";
    /// <summary>
    /// The base constructor runs before the body, so this.Database is already set when Init and the
    /// CreateTable methods pass it to every new table and sequence. The schema is complete by the
    /// time construction returns.
    /// </summary>
    public TDatabaseStructure(TDatabase database) : base(database)
    {
      // Block of Init methods
      Init();
    }

    /// <summary>
    /// Init is the one place that decides which tables exist and in what order they reach Tables. A
    /// table whose CreateTable method is not called here is not part of the structure, even if the
    /// method exists. Sequences are queued only after every table.
    /// </summary>
    private void Init()
    {
      // Clearing first means Tables holds only what the calls below add, whatever the base
      // constructor may have put there. Only Tables is cleared. The Sequences queue is added to
      // below without a clear.
      this.Tables.Clear();
      // Block of CreateTable methods
      CreateTableT2();
      // Tables are enqueued in exactly the order of these calls: T2 through T11, then T14 through
      // T40. Anything that walks Tables in order sees this sequence, so reordering these lines
      // changes the order in which table definitions are presented.
      CreateTableT3();
      CreateTableT4();
      CreateTableT5();
      CreateTableT6();
      CreateTableT7();
      CreateTableT8();
      CreateTableT9();
      CreateTableT10();
      CreateTableT11();
      CreateTableT14();
      CreateTableT15();
      CreateTableT16();
      CreateTableT17();
      CreateTableT18();
      CreateTableT19();
      CreateTableT20();
      CreateTableT21();
      // Despite its lower-case first letter, this method works like its neighbours: it builds
      // table T22 and queues it. Its position between T21 and T23 keeps the numeric order of the
      // queue.
      createTableT22();
      CreateTableT23();
      CreateTableT24();
      CreateTableT25();
      CreateTableT26();
      CreateTableT27();
      CreateTableT28();
      CreateTableT29();
      CreateTableT30();
      CreateTableT31();
      CreateTableT32();
      CreateTableT33();          
      CreateTableT34();
      CreateTableT35();
      CreateTableT36();
      CreateTableT37();
      CreateTableT38();
      CreateTableT39();
      CreateTableT40();
      

      // Block of Sequence creations
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T3$1"));
      // Each sequence name is GEN_ followed by a table's first column name, so GEN_T3$1 matches
      // column T3$1, which is the primary key of T3. All of them are built with the same Database
      // as the tables. The order here sets the order of the Sequences queue.
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T4$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T5$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T6$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T7$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T8$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T9$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T10$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T11$1"));
      // The list goes from GEN_T11$1 straight to GEN_T14$1, in step with Init, which creates no
      // table between T11 and T14.
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T14$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T15$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T16$1"));
      // No sequence is queued for T17 in this list. The list moves from GEN_T16$1 to GEN_T18$1.
      // T17's key column is VARCHAR(16) rather than INTEGER.
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T18$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T19$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T20$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T21$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T22$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T23$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T24$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T25$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T26$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T27$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T28$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T29$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T30$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T31$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T32$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T33$1"));
      // GEN_T35$1 follows GEN_T33$1 directly, so T34 gets no sequence here. T36, whose key is a
      // varchar, gets none either.
      Sequences.Enqueue(new TFbSequence(this.Database, "GEN_T35$1"));
      // From here the names are written in lower case, matching the lower-case table and column
      // names used in CreateTableT37 to CreateTableT40. The strings are passed as written.
      Sequences.Enqueue(new TFbSequence(this.Database, "gen_t37$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "gen_t38$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "gen_t39$1"));
      Sequences.Enqueue(new TFbSequence(this.Database, "gen_t40$1"));
    }

    

    /// <summary>
    /// Builds the smallest text table: an integer key and a single VARCHAR(500) column. Its name
    /// and column names are written in lower case, unlike most tables that follow.
    /// </summary>
    private void CreateTableT2()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "t2";
      // The TFbField constructor receives the owning table, the column name and the full SQL type
      // text. Here "not null" is part of the type string, so the nullability of each column is set
      // entirely by this text.
      table.Fields.Enqueue(new TFbField(table, "t2$1", "integer not null"));
      table.Fields.Enqueue(new TFbField(table, "t2$2", "varchar(500)"));
      // A primary key keeps t2$1 unique. Together with the NOT NULL above, every row has exactly
      // one distinct, non-null key value.
      table.Constraints.Enqueue(new TFbConstraint(table, "t2$pk", "primary key (t2$1)"));
      // The table is queued only after its fields and constraint are in place, so Tables never
      // holds a half-built definition from this method. The same order holds in every CreateTable
      // method.
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T3 has an integer key followed by six VARCHAR(80) columns. Each text column holds at most 80
    /// characters. A longer value is rejected by SQL rather than widened.
    /// </summary>
    private void CreateTableT3()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T3";
      table.Fields.Enqueue(new TFbField(table, "T3$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T3$2", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T3$3", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T3$4", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T3$5", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T3$6", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T3$7", "VARCHAR(80)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T3$PK", "PRIMARY KEY (T3$1)"));
      // A secondary index on T3$3 alone. It serves lookups and sorts on that column without
      // touching the key.
      table.Indexes.Enqueue(new TFbIndex(table, "T3$INDEX1", "(T3$3)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T4 pairs an integer key with a single BLOB column. The BLOB has no declared length, unlike
    /// the VARCHAR columns elsewhere.
    /// </summary>
    private void CreateTableT4()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T4";
      table.Fields.Enqueue(new TFbField(table, "T4$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T4$2", "BLOB"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T4$PK", "PRIMARY KEY (T4$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T5 has one wide text column: T5$4 is VARCHAR(5000), the widest VARCHAR in this schema. T5$2
    /// and T5$3 are short at 50 and 30 characters.
    /// </summary>
    private void CreateTableT5()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T5";
      table.Fields.Enqueue(new TFbField(table, "T5$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T5$2", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T5$3", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T5$4", "VARCHAR(5000)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T5$PK", "PRIMARY KEY (T5$1)"));
      // This index name uses an underscore, T5_INDEX1, where the other tables use a dollar sign,
      // as in T3$INDEX1. Code that refers to the index by name must use this exact spelling.
      table.Indexes.Enqueue(new TFbIndex(table, "T5_INDEX1", "(T5$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T6 is mostly text. T6$2 to T6$23 are VARCHAR columns of widths 5 to 80, and three non-text
    /// columns close the table: T6$24 INTEGER, T6$25 DECIMAL(18,6) and T6$26 INTEGER. That makes 26
    /// columns in all.
    /// </summary>
    private void CreateTableT6()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T6";
      table.Fields.Enqueue(new TFbField(table, "T6$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T6$2", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T6$3", "VARCHAR(20)"));
      table.Fields.Enqueue(new TFbField(table, "T6$4", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T6$5", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T6$6", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T6$7", "VARCHAR(40)"));
      table.Fields.Enqueue(new TFbField(table, "T6$8", "VARCHAR(30)"));
      // VARCHAR(5) limits the value to five characters. T6$14 has the same width.
      table.Fields.Enqueue(new TFbField(table, "T6$9", "VARCHAR(5)"));
      table.Fields.Enqueue(new TFbField(table, "T6$10", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T6$11", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T6$12", "VARCHAR(40)"));
      table.Fields.Enqueue(new TFbField(table, "T6$13", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T6$14", "VARCHAR(5)"));
      table.Fields.Enqueue(new TFbField(table, "T6$15", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T6$16", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T6$17", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T6$18", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T6$19", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T6$20", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T6$21", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T6$22", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T6$23", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T6$24", "INTEGER"));
      // DECIMAL(18,6) keeps 18 significant digits, 6 of them after the point, which leaves 12
      // before it. The largest magnitude it holds is 999999999999.999999, and a value such as 12.5
      // is kept with six decimal places as 12.500000.
      table.Fields.Enqueue(new TFbField(table, "T6$25", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T6$26", "INTEGER"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T6$PK", "PRIMARY KEY (T6$1)"));
      // Two independent single-column indexes, on T6$5 and on T6$3. Each serves filters on its own
      // column. A query that filters on both can use either index, but neither one covers the
      // pair.
      table.Indexes.Enqueue(new TFbIndex(table, "T6$INDEX1", "(T6$5)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T6$INDEX2", "(T6$3)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// This method is public, unlike most of the others, so code outside the class can call it.
    /// Each call adds one more T7 definition to Tables, alongside the one Init has already queued.
    /// T7 has an integer key and 17 VARCHAR columns. T7$2 to T7$11 have the same widths as T6$2 to
    /// T6$11.
    /// </summary>
    public void CreateTableT7()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T7";
      table.Fields.Enqueue(new TFbField(table, "T7$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T7$2", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T7$3", "VARCHAR(20)"));
      table.Fields.Enqueue(new TFbField(table, "T7$4", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T7$5", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T7$6", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T7$7", "VARCHAR(40)"));
      table.Fields.Enqueue(new TFbField(table, "T7$8", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T7$9", "VARCHAR(5)"));
      table.Fields.Enqueue(new TFbField(table, "T7$10", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T7$11", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T7$12", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T7$13", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T7$14", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T7$15", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T7$16", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T7$17", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T7$18", "VARCHAR(30)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T7$PK", "PRIMARY KEY (T7$1)"));
      // Indexes are queued in the order written, T7$4 first and then T7$2. Each covers a single
      // column.
      table.Indexes.Enqueue(new TFbIndex(table, "T7$INDEX1", "(T7$4)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T7$INDEX2", "(T7$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T8 has two DATE columns followed by text of 250 and 1000 characters. It has no secondary
    /// index, so only the key is indexed.
    /// </summary>
    private void CreateTableT8()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T8";
      table.Fields.Enqueue(new TFbField(table, "T8$1", "INTEGER NOT NULL"));
      // An SQL DATE holds a calendar day with no time of day, so any time part of a value is not
      // kept in T8$2 or T8$3.
      table.Fields.Enqueue(new TFbField(table, "T8$2", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T8$3", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T8$4", "VARCHAR(250)"));
      table.Fields.Enqueue(new TFbField(table, "T8$5", "VARCHAR(1000)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T8$PK", "PRIMARY KEY (T8$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T9 holds one VARCHAR(50) column and four INTEGER columns besides the key. It is indexed on
    /// the text column T9$2.
    /// </summary>
    private void CreateTableT9()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T9";
      table.Fields.Enqueue(new TFbField(table, "T9$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T9$2", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T9$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T9$4", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T9$5", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T9$6", "INTEGER"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T9$PK", "PRIMARY KEY (T9$1)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T9$INDEX1", "(T9$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T10 is a two-column table: an integer key and a VARCHAR(15) value.
    /// </summary>
    private void CreateTableT10()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T10";
      table.Fields.Enqueue(new TFbField(table, "T10$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T10$2", "VARCHAR(15)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T10$PK", "PRIMARY KEY (T10$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T11 has 18 columns: the key, an INTEGER and two text columns, then one DECIMAL(18,6), one
    /// INTEGER, and twelve further DECIMAL(18,6) columns from T11$7 to T11$18.
    /// </summary>
    private void CreateTableT11()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T11";
      table.Fields.Enqueue(new TFbField(table, "T11$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T11$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T11$3", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T11$4", "VARCHAR(100)"));
      table.Fields.Enqueue(new TFbField(table, "T11$5", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$6", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T11$7", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$8", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$9", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$10", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$11", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$12", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$13", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$14", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$15", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$16", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$17", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T11$18", "DECIMAL(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T11$PK", "PRIMARY KEY (T11$1)"));
      // Indexed on T11$2, an INTEGER, and separately on T11$3, a VARCHAR(30). Each index supports
      // lookups on its own column.
      table.Indexes.Enqueue(new TFbIndex(table, "T11$INDEX1", "(T11$2)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T11$INDEX2", "(T11$3)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T14 has five columns: key, INTEGER, DATE, DECIMAL(18,6) and VARCHAR(250). It is indexed on
    /// T14$2. T16 below has the same types in the same order and the same index position.
    /// </summary>
    private void CreateTableT14()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T14";
      table.Fields.Enqueue(new TFbField(table, "T14$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T14$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T14$3", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T14$4", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T14$5", "VARCHAR(250)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T14$PK", "PRIMARY KEY (T14$1)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T14$INDEX1", "(T14$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T15 has two INTEGER columns, a DATE and a DECIMAL(18,6) besides the key. Its indexing is
    /// built around the date column T15$4.
    /// </summary>
    private void CreateTableT15()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T15";
      table.Fields.Enqueue(new TFbField(table, "T15$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T15$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T15$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T15$4", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T15$5", "DECIMAL(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T15$PK", "PRIMARY KEY (T15$1)"));
      // Column order in a composite index matters. (T15$2,T15$4) serves a search on T15$2 alone,
      // or on T15$2 with a range on T15$4. It does not serve a search on T15$4 alone, which is
      // what INDEX2 below is for.
      table.Indexes.Enqueue(new TFbIndex(table, "T15$INDEX1", "(T15$2,T15$4)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T15$INDEX2", "(T15$4)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// Same layout as T14: key, INTEGER, DATE, DECIMAL(18,6), VARCHAR(250), with a single index on
    /// the second column. Only the names differ.
    /// </summary>
    private void CreateTableT16()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T16";
      table.Fields.Enqueue(new TFbField(table, "T16$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T16$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T16$3", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T16$4", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T16$5", "VARCHAR(250)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T16$PK", "PRIMARY KEY (T16$1)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T16$INDEX1", "(T16$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T17 is one of the two tables here whose key is text rather than an integer. Its key is a
    /// VARCHAR(16) that is required and unique, paired with a VARCHAR(1000) value.
    /// </summary>
    private void CreateTableT17()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T17";
      // The key text comes from the caller, since no sequence in Init is named for T17. Any value
      // longer than 16 characters does not fit the column.
      table.Fields.Enqueue(new TFbField(table, "T17$1", "VARCHAR(16) NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T17$2", "VARCHAR(1000)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T17$PK", "PRIMARY KEY (T17$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T18 holds a DATE and four DECIMAL(18,6) columns besides the key. It is indexed on the date
    /// T18$2, which serves filters and sorts by that date.
    /// </summary>
    private void CreateTableT18()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T18";
      table.Fields.Enqueue(new TFbField(table, "T18$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T18$2", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T18$3", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T18$4", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T18$5", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T18$6", "DECIMAL(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T18$PK", "PRIMARY KEY (T18$1)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T18$INDEX1", "(T18$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T19 holds an INTEGER, a VARCHAR(250) and three DECIMAL(18,6) columns besides the key. It is
    /// indexed on the INTEGER column T19$2.
    /// </summary>
    private void CreateTableT19()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T19";
      table.Fields.Enqueue(new TFbField(table, "T19$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T19$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T19$3", "VARCHAR(250)"));
      table.Fields.Enqueue(new TFbField(table, "T19$4", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T19$5", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T19$6", "DECIMAL(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T19$PK", "PRIMARY KEY (T19$1)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T19$INDEX1", "(T19$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T20 has 28 columns: a DATE, two INTEGERs, a run of text columns mixed with INTEGERs, two
    /// more DATEs at T20$18 and T20$19, eight DECIMAL(18,6) columns from T20$20 to T20$27, and a
    /// VARCHAR(500) last. T28 below has the same types in the same order.
    /// </summary>
    private void CreateTableT20()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T20";
      table.Fields.Enqueue(new TFbField(table, "T20$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T20$2", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T20$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T20$4", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T20$5", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T20$6", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T20$7", "VARCHAR(40)"));
      table.Fields.Enqueue(new TFbField(table, "T20$8", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T20$9", "VARCHAR(5)"));
      table.Fields.Enqueue(new TFbField(table, "T20$10", "VARCHAR(20)"));
      table.Fields.Enqueue(new TFbField(table, "T20$11", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T20$12", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T20$13", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T20$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T20$15", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T20$16", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T20$17", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T20$18", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T20$19", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T20$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T20$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T20$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T20$23", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T20$24", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T20$25", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T20$26", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T20$27", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T20$28", "VARCHAR(500)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T20$PK", "PRIMARY KEY (T20$1)"));
      // Two single-column indexes, one on the DATE T20$2 and one on the INTEGER T20$4. T28 indexes
      // the same two positions, queued in the opposite order.
      table.Indexes.Enqueue(new TFbIndex(table, "T20$INDEX1", "(T20$2)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T20$INDEX2", "(T20$4)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T21 has 23 columns: three INTEGERs including the key, text at T21$4, T21$5, T21$8 and
    /// T21$11, an INTEGER at T21$7 and T21$14, and DECIMAL(18,6) in all other positions. T23 and
    /// T27 repeat this layout exactly.
    /// </summary>
    private void CreateTableT21()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T21";
      table.Fields.Enqueue(new TFbField(table, "T21$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T21$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T21$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T21$4", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T21$5", "VARCHAR(100)"));
      // The space between DECIMAL and (18,6) is inside the SQL type string. It is kept as written
      // and does not change the precision or scale.
      table.Fields.Enqueue(new TFbField(table, "T21$6", "DECIMAL (18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$7", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T21$8", "VARCHAR(100)"));
      table.Fields.Enqueue(new TFbField(table, "T21$9", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$10", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$11", "VARCHAR(250)"));
      table.Fields.Enqueue(new TFbField(table, "T21$12", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$13", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T21$15", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$16", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$17", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$18", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$19", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T21$23", "DECIMAL(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T21$PK", "PRIMARY KEY (T21$1)"));
      // The composite index puts the key T21$1 second. Rows that share a T21$2 value are therefore
      // held in key order within the index, which serves queries that filter on T21$2 and order by
      // T21$1.
      table.Indexes.Enqueue(new TFbIndex(table, "T21$INDEX1", "(T21$2, T21$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T22 has 26 columns: the key, a DATE, a VARCHAR(30), an INTEGER at T22$4, the same text and
    /// INTEGER run that T20 has from T20$5 to T20$17, eight DECIMAL(18,6) columns, and a
    /// VARCHAR(500).
    /// </summary>
    private void createTableT22()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T22";
      table.Fields.Enqueue(new TFbField(table, "T22$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T22$2", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T22$3", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T22$4", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T22$5", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T22$6", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T22$7", "VARCHAR(40)"));
      table.Fields.Enqueue(new TFbField(table, "T22$8", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T22$9", "VARCHAR(5)"));
      table.Fields.Enqueue(new TFbField(table, "T22$10", "VARCHAR(20)"));
      table.Fields.Enqueue(new TFbField(table, "T22$11", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T22$12", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T22$13", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T22$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T22$15", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T22$16", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T22$17", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T22$18", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T22$19", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T22$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T22$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T22$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T22$23", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T22$24", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T22$25", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T22$26", "VARCHAR(500)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T22$PK", "PRIMARY KEY (T22$1)"));
      // T22 has a single secondary index, on the INTEGER column T22$4.
      table.Indexes.Enqueue(new TFbIndex(table, "T22$INDEX1", "(T22$4)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// Same 23-column layout and the same composite index form as T21, including the spaced DECIMAL
    /// (18,6) type at the sixth column.
    /// </summary>
    private void CreateTableT23()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T23";
      table.Fields.Enqueue(new TFbField(table, "T23$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T23$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T23$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T23$4", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T23$5", "VARCHAR(100)"));
      table.Fields.Enqueue(new TFbField(table, "T23$6", "DECIMAL (18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$7", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T23$8", "VARCHAR(100)"));
      table.Fields.Enqueue(new TFbField(table, "T23$9", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$10", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$11", "VARCHAR(250)"));
      table.Fields.Enqueue(new TFbField(table, "T23$12", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$13", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T23$15", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$16", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$17", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$18", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$19", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T23$23", "DECIMAL(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T23$PK", "PRIMARY KEY (T23$1)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T23$INDEX1", "(T23$2, T23$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// Public, so it can be called from outside the class. Each extra call queues another T24
    /// definition. T24 matches T22 column for column up to T24$16, then adds a DATE at T24$17
    /// before the VARCHAR(50), the eight decimals and the VARCHAR(500), for 27 columns in all.
    /// </summary>
    public void CreateTableT24()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T24";
      table.Fields.Enqueue(new TFbField(table, "T24$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T24$2", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T24$3", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T24$4", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T24$5", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T24$6", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T24$7", "VARCHAR(40)"));
      table.Fields.Enqueue(new TFbField(table, "T24$8", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T24$9", "VARCHAR(5)"));
      table.Fields.Enqueue(new TFbField(table, "T24$10", "VARCHAR(20)"));
      table.Fields.Enqueue(new TFbField(table, "T24$11", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T24$12", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T24$13", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T24$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T24$15", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T24$16", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T24$17", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T24$18", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T24$19", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T24$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T24$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T24$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T24$23", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T24$24", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T24$25", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T24$26", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T24$27", "VARCHAR(500)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T24$PK", "PRIMARY KEY (T24$1)"));
      // As in T22, the only secondary index is on the fourth column, here T24$4.
      table.Indexes.Enqueue(new TFbIndex(table, "T24$INDEX1", "(T24$4)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T25 repeats the T21 layout except that T25$11 is VARCHAR(100) instead of VARCHAR(250). It
    /// has no secondary index, so only the primary key is indexed.
    /// </summary>
    private void CreateTableT25()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T25";
      table.Fields.Enqueue(new TFbField(table, "T25$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T25$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T25$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T25$4", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T25$5", "VARCHAR(100)"));
      table.Fields.Enqueue(new TFbField(table, "T25$6", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$7", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T25$8", "VARCHAR(100)"));
      table.Fields.Enqueue(new TFbField(table, "T25$9", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$10", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$11", "VARCHAR(100)"));
      table.Fields.Enqueue(new TFbField(table, "T25$12", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$13", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T25$15", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$16", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$17", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$18", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$19", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T25$23", "DECIMAL(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T25$PK", "PRIMARY KEY (T25$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// Public like CreateTableT7 and CreateTableT24, so outside code can call it, and each call
    /// queues another T26. T26 has two DATE columns at the front, T26$2 and T26$3, which moves the
    /// following columns one place to the right compared with T24, and it ends with a VARCHAR(50)
    /// after the VARCHAR(500).
    /// </summary>
    public void CreateTableT26()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T26";
      table.Fields.Enqueue(new TFbField(table, "T26$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T26$2", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T26$3", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T26$4", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T26$5", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T26$6", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T26$7", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T26$8", "VARCHAR(40)"));
      table.Fields.Enqueue(new TFbField(table, "T26$9", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T26$10", "VARCHAR(5)"));
      table.Fields.Enqueue(new TFbField(table, "T26$11", "VARCHAR(20)"));
      table.Fields.Enqueue(new TFbField(table, "T26$12", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T26$13", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T26$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T26$15", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T26$16", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T26$17", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T26$18", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T26$19", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T26$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T26$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T26$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T26$23", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T26$24", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T26$25", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T26$26", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T26$27", "VARCHAR(500)"));
      table.Fields.Enqueue(new TFbField(table, "T26$28", "VARCHAR(50)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T26$PK", "PRIMARY KEY (T26$1)"));
      // Three single-column indexes, on T26$5, T26$2 and T26$4, queued in that order. Each serves
      // filters on its own column only.
      table.Indexes.Enqueue(new TFbIndex(table, "T26$INDEX1", "(T26$5)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T26$INDEX2", "(T26$2)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T26$INDEX3", "(T26$4)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// Same 23-column layout as T21, and the same composite index with the key as its second
    /// column.
    /// </summary>
    private void CreateTableT27()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T27";
      table.Fields.Enqueue(new TFbField(table, "T27$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T27$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T27$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T27$4", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T27$5", "VARCHAR(100)"));
      table.Fields.Enqueue(new TFbField(table, "T27$6", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$7", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T27$8", "VARCHAR(100)"));
      table.Fields.Enqueue(new TFbField(table, "T27$9", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$10", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$11", "VARCHAR(250)"));
      table.Fields.Enqueue(new TFbField(table, "T27$12", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$13", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T27$15", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$16", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$17", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$18", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$19", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T27$23", "DECIMAL(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T27$PK", "PRIMARY KEY (T27$1)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T27$INDEX1", "(T27$2, T27$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// Column for column the same as T20: 28 columns ending in eight DECIMAL(18,6) columns and a
    /// VARCHAR(500).
    /// </summary>
    private void CreateTableT28()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T28";
      table.Fields.Enqueue(new TFbField(table, "T28$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T28$2", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T28$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T28$4", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T28$5", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T28$6", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T28$7", "VARCHAR(40)"));
      table.Fields.Enqueue(new TFbField(table, "T28$8", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T28$9", "VARCHAR(5)"));
      table.Fields.Enqueue(new TFbField(table, "T28$10", "VARCHAR(20)"));
      table.Fields.Enqueue(new TFbField(table, "T28$11", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T28$12", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T28$13", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T28$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T28$15", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T28$16", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T28$17", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T28$18", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T28$19", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T28$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T28$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T28$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T28$23", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T28$24", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T28$25", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T28$26", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T28$27", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T28$28", "VARCHAR(500)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T28$PK", "PRIMARY KEY (T28$1)"));
      // Same two indexed columns as T20, on T28$4 and T28$2, with the INTEGER index queued first
      // here.
      table.Indexes.Enqueue(new TFbIndex(table, "T28$INDEX1", "(T28$4)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T28$INDEX2", "(T28$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// Same layout as T21, but the secondary index covers T29$2 alone instead of the pair (T29$2,
    /// T29$1).
    /// </summary>
    private void CreateTableT29()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T29";
      table.Fields.Enqueue(new TFbField(table, "T29$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T29$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T29$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T29$4", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T29$5", "VARCHAR(100)"));
      table.Fields.Enqueue(new TFbField(table, "T29$6", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$7", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T29$8", "VARCHAR(100)"));
      table.Fields.Enqueue(new TFbField(table, "T29$9", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$10", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$11", "VARCHAR(250)"));
      table.Fields.Enqueue(new TFbField(table, "T29$12", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$13", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T29$15", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$16", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$17", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$18", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$19", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T29$23", "DECIMAL(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T29$PK", "PRIMARY KEY (T29$1)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T29$INDEX1", "(T29$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T30 follows T28 up to T30$15. It then has a VARCHAR(50) at T30$16, an INTEGER at T30$17, one
    /// DATE at T30$18, eight decimals and a VARCHAR(500), for 27 columns.
    /// </summary>
    private void CreateTableT30()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T30";
      table.Fields.Enqueue(new TFbField(table, "T30$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T30$2", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T30$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T30$4", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T30$5", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T30$6", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T30$7", "VARCHAR(40)"));
      table.Fields.Enqueue(new TFbField(table, "T30$8", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T30$9", "VARCHAR(5)"));
      table.Fields.Enqueue(new TFbField(table, "T30$10", "VARCHAR(20)"));
      table.Fields.Enqueue(new TFbField(table, "T30$11", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T30$12", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T30$13", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T30$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T30$15", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T30$16", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T30$17", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T30$18", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T30$19", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T30$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T30$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T30$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T30$23", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T30$24", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T30$25", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T30$26", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T30$27", "VARCHAR(500)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T30$PK", "PRIMARY KEY (T30$1)"));
      // Indexed on T30$4 and on T30$2, the same positions and order as T28.
      table.Indexes.Enqueue(new TFbIndex(table, "T30$INDEX1", "(T30$4)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T30$INDEX2", "(T30$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// Same types and positions as T21, except that the four text columns, T31$4, T31$5, T31$8 and
    /// T31$11, are all VARCHAR(80). It is indexed on T31$2 alone.
    /// </summary>
    private void CreateTableT31()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T31";
      table.Fields.Enqueue(new TFbField(table, "T31$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T31$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T31$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T31$4", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T31$5", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T31$6", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$7", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T31$8", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T31$9", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$10", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$11", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T31$12", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$13", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T31$15", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$16", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$17", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$18", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$19", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T31$23", "DECIMAL(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T31$PK", "PRIMARY KEY (T31$1)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T31$INDEX1", "(T31$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T32 is the widest table in this schema, with 39 columns. They include a DATE at T32$2 and
    /// T32$35, a VARCHAR(15) at T32$4, fourteen DECIMAL(18,6) columns from T32$20 to T32$33, and
    /// trailing text of 500 and 1000 characters.
    /// </summary>
    private void CreateTableT32()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T32";
      table.Fields.Enqueue(new TFbField(table, "T32$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T32$2", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T32$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T32$4", "VARCHAR(15)"));
      table.Fields.Enqueue(new TFbField(table, "T32$5", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T32$6", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T32$7", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T32$8", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T32$9", "VARCHAR(80)"));
      table.Fields.Enqueue(new TFbField(table, "T32$10", "VARCHAR(40)"));
      table.Fields.Enqueue(new TFbField(table, "T32$11", "VARCHAR(30)"));
      table.Fields.Enqueue(new TFbField(table, "T32$12", "VARCHAR(5)"));
      table.Fields.Enqueue(new TFbField(table, "T32$13", "VARCHAR(20)"));
      table.Fields.Enqueue(new TFbField(table, "T32$14", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T32$15", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T32$16", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T32$17", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T32$18", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T32$19", "VARCHAR(50)"));
      table.Fields.Enqueue(new TFbField(table, "T32$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$23", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$24", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$25", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$26", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$27", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$28", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$29", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$30", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$31", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$32", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$33", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T32$34", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T32$35", "DATE"));
      table.Fields.Enqueue(new TFbField(table, "T32$36", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T32$37", "VARCHAR(500)"));
      table.Fields.Enqueue(new TFbField(table, "T32$38", "VARCHAR(1000)"));
      table.Fields.Enqueue(new TFbField(table, "T32$39", "INTEGER"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T32$PK", "PRIMARY KEY (T32$1)"));
      // (T32$5,T32$2) serves lookups on T32$5, optionally narrowed or ordered by the date T32$2. A
      // search on T32$2 alone cannot start from this index.
      table.Indexes.Enqueue(new TFbIndex(table, "T32$INDEX1", "(T32$5,T32$2)"));
      table.Indexes.Enqueue(new TFbIndex(table, "T32$INDEX2", "(T32$7)"));
      // With the key second, rows that share a T32$3 value are held in key order. This serves
      // queries that filter on T32$3 and walk rows by T32$1.
      table.Indexes.Enqueue(new TFbIndex(table, "T32$INDEX3", "(T32$3,T32$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T33 has 24 columns. After the key come three INTEGERs, then four VARCHAR(1000) columns at
    /// T33$5, T33$6, T33$9 and T33$12. The rest are DECIMAL(18,6), except T33$8 and T33$15, which
    /// are INTEGER.
    /// </summary>
    private void CreateTableT33()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T33";
      table.Fields.Enqueue(new TFbField(table, "T33$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T33$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T33$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T33$4", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T33$5", "VARCHAR(1000)"));
      table.Fields.Enqueue(new TFbField(table, "T33$6", "VARCHAR(1000)"));
      table.Fields.Enqueue(new TFbField(table, "T33$7", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$8", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T33$9", "VARCHAR(1000)"));
      table.Fields.Enqueue(new TFbField(table, "T33$10", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$11", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$12", "VARCHAR(1000)"));
      table.Fields.Enqueue(new TFbField(table, "T33$13", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$14", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$15", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T33$16", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$17", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$18", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$19", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$20", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$21", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$22", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$23", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T33$24", "DECIMAL(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T33$PK", "PRIMARY KEY (T33$1)"));
      // The only secondary index is on T33$2, the first INTEGER after the key.
      table.Indexes.Enqueue(new TFbIndex(table, "T33$INDEX1", "(T33$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T34 holds six INTEGER columns, the key included, and has no secondary index.
    /// </summary>
    private void CreateTableT34()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T34";
      table.Fields.Enqueue(new TFbField(table, "T34$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T34$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T34$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T34$4", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T34$5", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T34$6", "INTEGER"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T34$PK", "PRIMARY KEY (T34$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// T35 mixes INTEGER and DECIMAL(18,6) columns with one VARCHAR(1000) at T35$14 and a BLOB at
    /// T35$16. It has no secondary index.
    /// </summary>
    private void CreateTableT35()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T35";
      table.Fields.Enqueue(new TFbField(table, "T35$1", "INTEGER NOT NULL"));
      table.Fields.Enqueue(new TFbField(table, "T35$2", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T35$3", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T35$4", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T35$5", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T35$6", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T35$7", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T35$8", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T35$9", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T35$10", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T35$11", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T35$12", "INTEGER"));
      table.Fields.Enqueue(new TFbField(table, "T35$13", "DECIMAL(18,6)"));
      table.Fields.Enqueue(new TFbField(table, "T35$14", "VARCHAR(1000)"));
      table.Fields.Enqueue(new TFbField(table, "T35$15", "INTEGER"));
      // The BLOB is the last column, and it has no length limit in its declaration.
      table.Fields.Enqueue(new TFbField(table, "T35$16", "BLOB"));
      table.Constraints.Enqueue(new TFbConstraint(table, "T35$PK", "PRIMARY KEY (T35$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// The table name is upper-case T36, while its columns and constraint use a lower-case prefix.
    /// The text key t36$1 holds up to 15 characters and is followed by two INTEGER columns.
    /// </summary>
    private void CreateTableT36()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "T36";
      // Like T17, the key is text. Nothing in Init generates values for it, so each row's key must
      // be supplied as a string.
      table.Fields.Enqueue(new TFbField(table, "t36$1", "varchar(15) not null"));
      table.Fields.Enqueue(new TFbField(table, "t36$2", "integer"));
      table.Fields.Enqueue(new TFbField(table, "t36$3", "integer"));
      table.Constraints.Enqueue(new TFbConstraint(table, "t36$PK", "primary key (t36$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// From here on the table names themselves are lower case and match the lower-case sequence
    /// names queued in Init, such as gen_t37$1. t37 holds an INTEGER, a VARCHAR(50) and a
    /// VARCHAR(11) besides the key.
    /// </summary>
    private void CreateTableT37()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "t37";
      table.Fields.Enqueue(new TFbField(table, "t37$1", "integer not null"));
      table.Fields.Enqueue(new TFbField(table, "t37$2", "integer"));
      table.Fields.Enqueue(new TFbField(table, "t37$3", "varchar(50)"));
      table.Fields.Enqueue(new TFbField(table, "t37$4", "varchar(11)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "t37$PK", "primary key (t37$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// t38 pairs its integer key with one INTEGER and a VARCHAR(34).
    /// </summary>
    private void CreateTableT38()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "t38";
      table.Fields.Enqueue(new TFbField(table, "t38$1", "integer not null"));
      table.Fields.Enqueue(new TFbField(table, "t38$2", "integer"));
      table.Fields.Enqueue(new TFbField(table, "t38$3", "varchar(34)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "t38$PK", "primary key (t38$1)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// t39 holds two text columns, of 30 and 50 characters, besides the key. It is indexed on the
    /// first of them.
    /// </summary>
    private void CreateTableT39()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "t39";
      table.Fields.Enqueue(new TFbField(table, "t39$1", "integer not null"));
      table.Fields.Enqueue(new TFbField(table, "t39$2", "varchar(30)"));
      table.Fields.Enqueue(new TFbField(table, "t39$3", "varchar(50)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "t39$pk", "primary key (t39$1)"));
      // The index name mixes an upper-case T with a lower-case suffix, T39$index1. Code that names
      // the index must match this string.
      table.Indexes.Enqueue(new TFbIndex(table, "T39$index1", "(t39$2)"));
      Tables.Enqueue(table);
    }
    /// <summary>
    /// t40 has the same five column types as T14, but in a different order: key, DATE, INTEGER,
    /// VARCHAR(250), DECIMAL(18,6). Its index is on the DATE column rather than the INTEGER.
    /// </summary>
    private void CreateTableT40()
    {
      TFbTable table = new TFbTable(this.Database);
      table.Name = "t40";
      table.Fields.Enqueue(new TFbField(table, "t40$1", "integer not null"));
      table.Fields.Enqueue(new TFbField(table, "t40$2", "date"));
      table.Fields.Enqueue(new TFbField(table, "t40$3", "integer"));
      table.Fields.Enqueue(new TFbField(table, "t40$4", "varchar(250)"));
      table.Fields.Enqueue(new TFbField(table, "t40$5", "decimal(18,6)"));
      table.Constraints.Enqueue(new TFbConstraint(table, "t40$pk", "primary key (t40$1)"));
      table.Indexes.Enqueue(new TFbIndex(table, "t40$index1", "(t40$2)"));
      // The last table queued. After this call returns, Init moves on to queueing the sequences.
      Tables.Enqueue(table);
    }
  }
}
