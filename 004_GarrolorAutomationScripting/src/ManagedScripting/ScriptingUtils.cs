using Garrolor.Automation.Scripting.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Reflection;

namespace Garrolor.Automation.Scripting.ManagedScripting
{
    /// <summary>
    /// Defines a static helper class that is used to assist with V8 objects.
    /// </summary>
    public static class ScriptingUtils
    {
        /// <summary>
        /// Creates a new IDictionary derived object for use in V8ScriptItem functions.
        /// </summary>
        /// <returns>An IDictionary derived object.</returns>
        public static IDictionary<string, object> GetDynamicObject()
        {
            // ExpandoObject implements IDictionary<string, object>, so keys added through the
            // returned dictionary are also readable as dynamic members of the same object.
            return new ExpandoObject();
        }

        /// <summary>
        /// Converts a an ExpandoObject into an IDictionary derived object; this method facilitates type conversions.
        /// </summary>
        /// <param name="input">The object to convert.</param>
        /// <returns>An IDictionary derived object.</returns>
        public static IDictionary<string, object> GetDynamicObject(ExpandoObject input) => input;

        /// <summary>
        /// Late-bound read through IReflect; throws InvalidCastException when obj does not
        /// implement IReflect.
        /// </summary>
        private static object GetV8ScriptItemProperty(object obj, string name)
        {
            IReflect objectAsReflectable = (IReflect)obj;
            return objectAsReflectable.InvokeMember(name, BindingFlags.GetField, null, objectAsReflectable, null, null, null, null);
        }

        private static void SetV8ScriptItemProperty(object obj, string name, object value)
        {
            IReflect objectAsReflectable = (IReflect)obj;
            objectAsReflectable.InvokeMember(name, BindingFlags.SetField, null, objectAsReflectable, new[] { value }, null, null, null);
        }

        /// <summary>
        /// Converts a an DynamicObject into an IDictionary derived object; this method facilitates type conversions.
        /// </summary>
        /// <param name="input">The object to convert.</param>
        /// <returns>An IDictionary derived object.</returns>
        public static IDictionary<string, object> GetDynamicObject(DynamicObject input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            // A new dictionary is built, so members added to input afterwards do not appear in it.
            Dictionary<string, object> result = new Dictionary<string, object>();

            // An input with no members returns an empty dictionary without any member being read.
            foreach (string memberName in input.GetDynamicMemberNames())
            {
                object value = GetV8ScriptItemProperty(input, memberName);
                // Null-valued members are dropped, so a missing key can mean either an absent
                // member or a null one.
                if (value != null)
                {
                    result[memberName] = value;
                }
            }

            return result;
        }
    }
}
