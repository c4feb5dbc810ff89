using System;
using System.Globalization;
using System.Reflection;

namespace Jalvovio.Libraries.NordaVia
{
    public class ReferenceData
    {
        private object targetClass;
        private string name;
        private Type type;
        private Type targetValueType;  // The declared type of the target value in the class
        private MemberInfo memberInfo;

        public ReferenceData(object targetClass, string name)
        {
            type = targetClass.GetType();
            this.name = name;
            this.targetClass = targetClass;
            // Fields are looked up before properties, so a field wins when both share the name;
            // only public instance members are found.
            memberInfo = type.GetField(name) ?? (MemberInfo)type.GetProperty(name);
            targetValueType = memberInfo.GetUnderlyingType();
        }

        /// <summary>
        /// Returns null when the member is neither field nor property.
        /// </summary>
        public object GetValue()
        {
            if (memberInfo as PropertyInfo != null)
                return ((PropertyInfo)memberInfo).GetValue(targetClass, null);

            if (memberInfo as FieldInfo != null)
                return ((FieldInfo)memberInfo).GetValue(targetClass);

            return null;
        }


        public void SetValue(object value)
        {
            // A null value throws here, before any member is set.
            var passedType = value.GetType();
            
            // Properties receive the value unconverted, so the property type must match what is
            // passed.
            if (memberInfo as PropertyInfo != null)
            {
                ((PropertyInfo) memberInfo).SetValue(targetClass, value, null);
                return;
            }

            if ((memberInfo as FieldInfo) != null)
            {
                 // Because it can't handle the Locale setting and the default number/string used by
                 // Microsoft applications that use a "." as a decimal delimiter.
                 if (targetValueType == typeof(double) || targetValueType == typeof(float))
                 {
                    // Turns "3,5" into "3.5" so the invariant parse gives 3.5; a grouped "1,234.5"
                    // becomes "1.234.5" and fails.
                    value = value.ToString().Replace(",", ".");  // Simple but necessary hack...
                    object doubleValue = Convert.ChangeType(value, targetValueType, CultureInfo.InvariantCulture);
                    ((FieldInfo) memberInfo).SetValue(targetClass, doubleValue);
                    return;
                 }

                 // Explicit casting is required in this case.
                 if (targetValueType == typeof (int) || targetValueType == typeof (uint))
                 {
                    // Uses the current culture; text such as "12.0" does not parse as an int.
                    var convertedValue = Convert.ChangeType(value, targetValueType);
                    ((FieldInfo) memberInfo).SetValue(targetClass, convertedValue);
                    return;
                 }

                 // Otherwise set it without any conversions
                 ((FieldInfo) memberInfo).SetValue(targetClass, value);                 
            }            
        }
    }
}
