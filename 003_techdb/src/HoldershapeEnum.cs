/*
 * Holds one row of text for a holder shape: a record ID, a language, an index and the text value,
 * all fixed once the object is built.
 */
namespace techdb
{
    public class HoldershapeEnum
    {
        #region Public Constructors

        /// <summary>
        /// Copies each argument to the property of the same name; the private setters keep them
        /// unchanged afterwards.
        /// </summary>
        public HoldershapeEnum(int ID, string language, int idindex, string value)
        {
            this.ID = ID;
            this.language = language;
            this.idindex = idindex;
            this.value = value;
        }
        #endregion Public Constructors

        #region Public Properties

        public int ID { get; private set; }
        public string language { get; private set; }
        public int idindex { get; private set; }
        public string value { get; private set; }
        #endregion Public Properties
    }
}
