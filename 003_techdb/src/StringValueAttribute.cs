/*
 * Attaches a string to enum members and maps both ways through reflection on the enum's fields:
 * from an enum value to its attached string, and from a string back to the member that carries it.
 */
using System;
using System.Linq;
using System.Reflection;

namespace techdb
{
    /// <summary>
    /// Check https://stackoverflow.com/questions/2650080/how-to-get-c-sharp-enum-description-from-value
    /// </summary>
    public class StringValueAttribute : System.Attribute
    {
        #region Private Properties

        private readonly string _value;

        #endregion Private Properties

        #region Public Constructors

        public StringValueAttribute(string value)
        {
            _value = value;
        }

        #endregion Public Constructors

        #region Public Properties

        public string Value
        {
            get { return _value; }
        }

        #endregion Public Properties

        #region Public Methods

        public static string GetStringValue(Enum value)
        {
            // Finds the field named by value.ToString() and reads its first StringValueAttribute;
            // if that member has no such attribute, FirstOrDefault yields null and reading Value
            // throws.
            return (value.GetType().GetRuntimeField(value.ToString()).GetCustomAttributes(typeof(StringValueAttribute), false).FirstOrDefault() as StringValueAttribute).Value;
        }

        public static T GetFromAttribute<T>(string attributeName)
        {
            // Takes the first field of T whose first custom attribute has a first constructor
            // argument equal to attributeName, using a case-sensitive match, then parses that
            // field's name into T; if no field matches, reading Name throws.
            return (T)Enum.Parse(typeof(T), typeof(T).GetRuntimeFields().FirstOrDefault(x => x.CustomAttributes.Count() > 0 && (x.CustomAttributes.FirstOrDefault().ConstructorArguments.FirstOrDefault().Value as string).Equals(attributeName)).Name);
        }

        #endregion Public Methods
    }
}
