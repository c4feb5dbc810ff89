using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

namespace Jalvovio.Libraries.NordaVia
{
    public static class Extentions
    {

        /// <summary>
        /// Enum must be decorated with Descriptoin Attribute
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetEnumDescription(this Enum value)
        {
            FieldInfo fi = value.GetType().GetField(value.ToString());
            if (fi == null)
                return value.ToString();

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes != null && attributes.Length > 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }

        /// <summary>
        /// Enum must be decorated with EnumDescription Attribute
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDescription(this Enum value)
        {
            // An Enum argument is boxed, so null is possible only when a null Enum reference is
            // passed in.
            if (value == null)  //ValueType
            {
                throw new ArgumentNullException("value");
            }

            string description = value.ToString();
            FieldInfo fieldInfo = value.GetType().GetField(description);
            if (fieldInfo == null)
            {
                return description;
            }

            EnumDescriptionAttribute[] attributes = (EnumDescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(EnumDescriptionAttribute), false);

            if (attributes != null && attributes.Length > 0)
            {
                description = attributes[0].Description;
            }

            return description;
        }

        /// <summary>
        /// Returns a list of kvp with the key being the Enum, and the value coming from the Enum description.  
        /// Usefull for building Combo boxes with long text.  
        /// Enum must be decorated with Description Attribute
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static IList ToList(this System.Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            ArrayList list = new ArrayList();
            Array enumValues = Enum.GetValues(type);

            foreach (Enum value in enumValues)
            {
                list.Add(new KeyValuePair<Enum, string>(value, GetEnumDescription(value)));
            }

            return list;
        }

        /// <summary>
        /// Returns a list of the Enum descriptions.  
        /// Usefull for building Combo boxes with long text.  
        /// Enum must be decorated with Description Attribute
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static IList ToDescriptionList(this System.Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            List<string> list = new List<string>();
            Array enumValues = Enum.GetValues(type);

            foreach (Enum value in enumValues)
            {
                list.Add(GetEnumDescription(value));
            }

            return list;
        }

        /// <summary>
        /// Gives the type a member yields: the handler type for events and the return type for
        /// methods. Other member kinds throw.
        /// </summary>
        public static Type GetUnderlyingType(this MemberInfo member)
        {
            switch (member.MemberType)
            {
                case MemberTypes.Event:
                    return ((EventInfo)member).EventHandlerType;
                case MemberTypes.Field:
                    return ((FieldInfo)member).FieldType;
                case MemberTypes.Method:
                    return ((MethodInfo)member).ReturnType;
                case MemberTypes.Property:
                    return ((PropertyInfo)member).PropertyType;
                default:
                    throw new ArgumentException
                    (
                     "Input MemberInfo must be if type EventInfo, FieldInfo, MethodInfo, or PropertyInfo"
                    );
            }
        }
        
        /// <summary>
        /// Will zip up a List<List<T1>> and List<List<T2>> into a List<Tuple<T1,T2>>
        /// </summary>
        /// <typeparam name="T1">First Type</typeparam>
        /// <typeparam name="T2">Second Type</typeparam>
        /// <param name="this">List of Lists of T1</param>
        /// <param name="other">List of Lists of T2</param>
        /// <returns></returns>
        public static IEnumerable<Tuple<T1, T2>> FlatZip2<T1,T2>(this IEnumerable<IEnumerable<T1>> @this, 
                                                                    IEnumerable<IEnumerable<T2>> other)
        {
            return @this.Zip(other, (t1, o1) =>
                t1.Zip(o1, (t2, o2) => Tuple.Create(t2, o2))).SelectMany(m => m);
        }

        /// <summary>
        /// Nested in Extentions, so outside code refers to it as
        /// Extentions.EnumDescriptionAttribute.
        /// </summary>
        [AttributeUsage(AttributeTargets.Field | AttributeTargets.Enum, AllowMultiple = false)]
        public sealed class EnumDescriptionAttribute : Attribute
        {
            private string description;
            public string Description
            {
                get { return description; }
            }

            public EnumDescriptionAttribute(string description)
            {
                this.description = description;
            }
        }
    }
}
