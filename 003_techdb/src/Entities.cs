/*
 * Field-only records: one describes a table column's name, type code, default, key, nullability
 * and constraints; the other holds three flags.
 */
namespace techdb
{
    public class TableField
    {
        public string COLUMN_NAME;
        public int DATA_TYPE;
        public string DEFAULT_VALUE;
        public bool PRIMARY_KEY;
        public bool IS_NULLABLE;
        public string CONSTRAINTS;
    }

    public class ExtraFields
    {
        public bool PRIMARY_KEY;
        public bool IS_NULLABLE;
        public bool CONSTRAINTS;
    }
}
