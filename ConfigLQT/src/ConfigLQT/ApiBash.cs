/*
 * Parses one-line text commands and answers each with a text reply: "OK", "ERROR" (sometimes
 * followed by a message), or a value that was read back. ExecuteCmd picks a handler by the
 * command's leading header. READ and WRITE walk a dotted member path by reflection, starting from
 * SingleTransducer.Instance. The two file loaders pass a path to the transducer, and the remaining
 * commands call a method on one of the two forms passed in. The class keeps no state of its own
 * beyond its constant headers; everything else is reached through SingleTransducer.Instance and
 * those forms.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Jalvovio.Libraries.LqtTransducer;
using Jalvovio.Libraries.ConfigLQTProduction;

namespace ConfigLQT
{
    internal static class ApiBash
    {
        static String HEADER_ERROR = "ERROR";
        static String HEADER_OK = "OK";

        /// <summary>
        /// Both the READ and WRITE headers end in "SingleTransducer.Instance.", so whatever follows
        /// is a member path relative to that instance; for example, "READ
        /// SingleTransducer.Instance.A.B" leaves the path "A.B".
        /// </summary>
        static String HEADER_READ = "READ SingleTransducer.Instance.";
        static String HEADER_WRITE = "WRITE SingleTransducer.Instance.";
        static Char SEPARATOR_WRITE = '=';

        static String HEADER_COMMAND_READ_DEVICE_USER_DATA = "COMMAND READ_DEVICE_USER_DATA";
        static String HEADER_COMMAND_WRITE_DEVICE_USER_DATA = "COMMAND WRITE_DEVICE_USER_DATA";

        static String HEADER_COMMAND_READ_DEVICE_PRODUCTION_DATA = "COMMAND READ_DEVICE_PRODUCTION_DATA";
        static String HEADER_COMMAND_WRITE_DEVICE_PRODUCTION_DATA = "COMMAND WRITE_DEVICE_PRODUCTION_DATA";

        static String HEADER_COMMAND_TOGGLE_CONNECT = "COMMAND TOGGLE_CONNECT";
        static String HEADER_COMMAND_UPDATE_UI = "COMMAND UPDATE_UI";

        static String HEADER_COMMAND_LOAD_PRODUCTION_XML_FILE = "COMMAND LOAD_PRODUCTION_FILE";
        static String HEADER_COMMAND_LOAD_USER_XML_FILE = "COMMAND LOAD_USER_FILE";

        static String HEADER_COMMAND_TOGGLE_PROFILER = "COMMAND TOGGLE_PROFILER";

        static String HEADER_COMMAND_POLL_PROFILER = "COMMAND POLL_PROFILER";

        static String HEADER_COMMAND_SELECT_TAB_EMPTY = "COMMAND SELECT_TAB_EMPTY";

        /// <summary>
        /// Each check asks whether cmd starts with a header, tried in order, and the first match
        /// returns. Handlers that take no argument ignore any text after their header, so "COMMAND
        /// UPDATE_UI now" still runs UpdateUi. Exceptions thrown by the form methods are not caught
        /// here and reach the caller.
        /// </summary>
        public static String ExecuteCmd(String cmd, MainForm mainform, TransducerDataForm transducerDataForm)
        {
            if (cmd != null)
            {
                if (cmd.IndexOf(HEADER_READ) == 0)
                {
                    return command_ReadParameter(cmd);
                }
                if (cmd.IndexOf(HEADER_WRITE) == 0)
                {
                    return command_WriteParameter(cmd);
                }
                if (cmd.IndexOf(HEADER_COMMAND_LOAD_PRODUCTION_XML_FILE) == 0)
                {
                    return command_LoadProductionXML(cmd, transducerDataForm);
                }
                if (cmd.IndexOf(HEADER_COMMAND_LOAD_USER_XML_FILE) == 0)
                {
                    return command_LoadUserXML(cmd);
                }
                if (cmd.IndexOf(HEADER_COMMAND_UPDATE_UI) == 0)
                {
                    return command_UpdateUi(cmd, mainform, transducerDataForm);
                }
                if (cmd.IndexOf(HEADER_COMMAND_TOGGLE_CONNECT) == 0)
                {
                    return command_ToggleConnect(cmd, mainform);
                }
                if (cmd.IndexOf(HEADER_COMMAND_READ_DEVICE_USER_DATA) == 0)
                {
                    return command_ReadDeviceUserData(cmd, mainform);
                }
                if (cmd.IndexOf(HEADER_COMMAND_WRITE_DEVICE_USER_DATA) == 0)
                {
                    return command_WriteDeviceUserData(cmd, mainform);
                }
                if (cmd.IndexOf(HEADER_COMMAND_READ_DEVICE_PRODUCTION_DATA) == 0)
                {
                    return command_ReadDeviceProductionData(cmd, transducerDataForm);
                }
                if (cmd.IndexOf(HEADER_COMMAND_WRITE_DEVICE_PRODUCTION_DATA) == 0)
                {
                    return command_WriteDeviceProductionData(cmd, transducerDataForm);
                }
                if (cmd.IndexOf(HEADER_COMMAND_TOGGLE_PROFILER) == 0)
                {
                    return command_ToggleProfilerOnOff(cmd, transducerDataForm);
                }
                if (cmd.IndexOf(HEADER_COMMAND_POLL_PROFILER) == 0)
                {
                    return command_PollProfiler(cmd, transducerDataForm);
                }
                if (cmd.IndexOf(HEADER_COMMAND_SELECT_TAB_EMPTY) == 0)
                {
                    return command_SelectTabEmpty(cmd, transducerDataForm);
                }
            }
            // A null command, or one that starts with none of the headers, gets a bare "ERROR".
            return HEADER_ERROR;
        }

        static String command_LoadUserXML(String cmd)
        {
            // The path is everything after the header and its separating space.
            String filepath = cmd.Remove(0, HEADER_COMMAND_LOAD_USER_XML_FILE.Length).Trim();

            // Any exception from reading the file becomes a reply of "ERROR: " followed by the
            // exception message, so the caller receives the cause as text instead of a throw.
            try
            {
                SingleTransducer.Instance.Transducer.ReadUserDataFromFile(filepath);
            }
            catch (Exception e)
            {
                return HEADER_ERROR + ": " + e.Message;
            }

            return HEADER_OK;
        }

        static String command_LoadProductionXML(String cmd, TransducerDataForm transducerDataForm)
        {
            // The path is taken the same way as in the user-file loader: "COMMAND
            // LOAD_PRODUCTION_FILE data.xml" drops the header, and Trim removes the space before
            // "data.xml".
            String filepath = cmd.Remove(0, HEADER_COMMAND_LOAD_PRODUCTION_XML_FILE.Length).Trim();

            try
            {
                SingleTransducer.Instance.Transducer.ReadProdDataFromFile(filepath);

                // The form is refreshed only when the transducer holds data afterwards; otherwise
                // the file is still read and "OK" is returned without touching the form.
                if (SingleTransducer.Instance != null
                    && SingleTransducer.Instance.Transducer != null
                    && SingleTransducer.Instance.Transducer.Data != null
                    )
                {
                    // This runs inside the try, so an exception while refreshing the form is also
                    // reported as "ERROR: " plus its message.
                    transducerDataForm.LoadXMLHelper();
                }
            }
            catch (Exception e)
            {
                return HEADER_ERROR + ": " + e.Message;
            }

            return HEADER_OK;
        }

        static String command_UpdateUi(String cmd, MainForm mainform, TransducerDataForm transducerDataForm)
        {
            // Refreshes the main form first, then the data form's general view and its core view;
            // this handler has no try, so any exception from these calls escapes to ExecuteCmd's
            // caller.
            mainform.UpdateUi();
            transducerDataForm.UpdateUi();
            transducerDataForm.UpdateCoreUi();
            return HEADER_OK;
        }

        /// <summary>
        /// This and the following one-call handlers ignore cmd and report "OK" as soon as the form
        /// method returns, so the reply says nothing about whether the action succeeded inside the
        /// form.
        /// </summary>
        static String command_ToggleConnect(String cmd, MainForm mainform)
        {
            mainform.ToggleConnect();
            return HEADER_OK;
        }

        static String command_ToggleProfilerOnOff(String cmd, TransducerDataForm transducerDataForm)
        {
            transducerDataForm.ToggleProfilerOnOff();
            return HEADER_OK;
        }

        static String command_PollProfiler(String cmd, TransducerDataForm transducerDataForm)
        {
            transducerDataForm.PollProfiler();
            return HEADER_OK;
        }

        static String command_SelectTabEmpty(String cmd, TransducerDataForm transducerDataForm)
        {
            transducerDataForm.SelectTabEmpty();
            return HEADER_OK;
        }

        static String command_ReadDeviceUserData(String cmd, MainForm mainform)
        {
            mainform.ReadDeviceUserData();
            return HEADER_OK;
        }

        static String command_WriteDeviceUserData(String cmd, MainForm mainform)
        {
            mainform.WriteDeviceUserData();
            return HEADER_OK;
        }

        static String command_ReadDeviceProductionData(String cmd, TransducerDataForm transducerDataForm)
        {
            transducerDataForm.ReadDeviceProductionData();
            return HEADER_OK;
        }

        static String command_WriteDeviceProductionData(String cmd, TransducerDataForm transducerDataForm)
        {
            transducerDataForm.WriteDeviceProductionData();
            return HEADER_OK;
        }

        static String command_WriteParameter(String cmd)
        {
            // Remove strips the WRITE header and Split cuts at '='; "WRITE
            // SingleTransducer.Instance.A.B = 5" gives "A.B " and " 5", which are trimmed to the
            // path "A.B" and the value "5".
            String[] parts = cmd.Remove(0, HEADER_WRITE.Length).Split(new char[] { SEPARATOR_WRITE });
            // Exactly one '=' is required: a value such as "x=y" makes three parts, and nothing is
            // written.
            if (parts.Length == 2)
            {
                String property = parts[0].Trim();
                String value = parts[1].Trim();
                Object source = SingleTransducer.Instance;
                // SetProperty returns false for a path it cannot resolve or a value that does not
                // parse as the member's type, and both cases are answered with "ERROR".
                if (SetProperty(source, property, value))
                {
                    return HEADER_OK;
                }
                return HEADER_ERROR;
            }
            return HEADER_ERROR;
        }

        static String command_ReadParameter(String cmd)
        {
            // The rest of the command, trimmed, is the dotted path; "READ
            // SingleTransducer.Instance.A.B" reads member B of member A.
            String property = cmd.Remove(0, HEADER_READ.Length).Trim();
            Object source = SingleTransducer.Instance;
            String value = GetProperty(source, property);
            // GetProperty gives null both for an unknown path and for a member that currently
            // holds null, so both are answered with "ERROR"; any other value is returned as its
            // ToString text with no "OK" header.
            if (value != null)
            {
                return value;
            }
            return HEADER_ERROR;
        }

        /// <summary>
        /// Walks a dot-separated member path from source and assigns the text value to the last
        /// member, converting it to bool, enum or int by the current value's runtime type, or by the
        /// declared type while the value is null. Returns false for an unknown member or an
        /// unparsable value.
        /// </summary>
        private static bool SetProperty(Object source, String target, String value)
        {
            String[] queryarray;
            MemberInfo[] members;
            PropertyInfo property;

            // Every segment except the last is followed to reach the object that owns the final
            // member; for "A.B.C" the walk steps through A, then B, and then assigns C.
            queryarray = target.Split(new char[] { '.' });
            for (int i = 0; i < queryarray.Length - 1; i++)
            {
                members = source.GetType().GetMember(queryarray[i]);
                // A property with that name wins; when there is none, the first member returned by
                // GetMember is read as a field.
                property = source.GetType().GetProperty(queryarray[i]);
                if (property != null)
                {
                    source = property.GetValue(source, null);
                }
                else if (members != null && members.Length > 0)
                {
                    source = ((FieldInfo)members[0]).GetValue(source);
                }
                else
                {
                    return false;
                }
            }

            // Both lookups are repeated for the final segment, and the field branch is used only
            // when no property has that name.
            members = source.GetType().GetMember(queryarray[queryarray.Length - 1]);
            property = source.GetType().GetProperty(queryarray[queryarray.Length - 1]);
            if (property != null)
            {
                // The target type is taken from the current value, or from the declared type when
                // the property currently holds null.
                Object current = property.GetValue(source, null);
                // Using the runtime type means that a property declared as object but currently
                // holding an int is parsed as an int.
                Type type = current != null ? current.GetType() : property.PropertyType;
                // Boolean.TryParse accepts "true" or "false" in any letter case, with surrounding
                // whitespace; anything else, including "1", returns false and leaves the member
                // unchanged.
                if (type == typeof(Boolean))
                {
                    bool boolval = true;
                    if (Boolean.TryParse(value, out boolval))
                    {
                        property.SetValue(source, boolval, null);
                        return true;
                    }
                    return false;
                }
                if (type.IsEnum)
                {
                    try
                    {
                        // Enum.Parse matches names case-sensitively and also accepts a numeric
                        // string or comma-separated names; a value it cannot match throws, which
                        // is reported here as false.
                        object enumval = Enum.Parse(type, value);
                        property.SetValue(source, enumval, null);
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                if (type.Equals(typeof(Int32)))
                {
                    Int32 intval = 0;
                    // A non-numeric value, or one outside the Int32 range such as "3000000000",
                    // fails to parse, and the member keeps its old value.
                    if (Int32.TryParse(value, out intval))
                    {
                        property.SetValue(source, intval, null);
                        return true;
                    }
                    return false;
                }
                // Any other type is given the raw string unchanged, which fits string members.
                property.SetValue(source, value, null);
                return true;
            }
            else if (members != null && members.Length > 0)
            {
                // Fields support bool, enum and int; other types fall through to the raw string
                // assignment below.
                Object current = ((FieldInfo)members[0]).GetValue(source);
                Type type = current != null ? current.GetType() : ((FieldInfo)members[0]).FieldType;
                if (type == typeof(Boolean))
                {
                    bool boolval = true;
                    if (Boolean.TryParse(value, out boolval))
                    {
                        ((FieldInfo)members[0]).SetValue(source, boolval);
                        return true;
                    }
                    return false;
                }
                // Enum fields follow the same Enum.Parse rules as enum properties above.
                if (type.IsEnum)
                {
                    try
                    {
                        object enumval = Enum.Parse(type, value);
                        ((FieldInfo)members[0]).SetValue(source, enumval);
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                if (type.Equals(typeof(Int32)))
                {
                    Int32 intval = 0;
                    if (Int32.TryParse(value, out intval))
                    {
                        ((FieldInfo)members[0]).SetValue(source, intval);
                        return true;
                    }
                    return false;
                }
                ((FieldInfo)members[0]).SetValue(source, value);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Walks the dotted path from source with the same property-first, then-field rule as
        /// SetProperty, and returns the final value's ToString text. It returns null when a segment
        /// cannot be found or the final value is null. For example, a bool written as "true" reads
        /// back as "True".
        /// </summary>
        private static String GetProperty(Object source, String property)
        {
            String[] queryarray;
            MemberInfo[] members;
            PropertyInfo pinfo;

            queryarray = property.Split(new char[] { '.' });
            for (int i = 0; i < queryarray.Length - 1; i++)
            {
                members = source.GetType().GetMember(queryarray[i]);
                pinfo = source.GetType().GetProperty(queryarray[i]);
                if (pinfo != null)
                {
                    source = pinfo.GetValue(source, null);
                }
                else if (members != null && members.Length > 0)
                {
                    source = ((FieldInfo)members[0]).GetValue(source);
                }
                else
                {
                    return null;
                }
            }

            members = source.GetType().GetMember(queryarray[queryarray.Length - 1]);
            pinfo = source.GetType().GetProperty(queryarray[queryarray.Length - 1]);
            if (pinfo != null)
            {
                Object value = pinfo.GetValue(source, null);
                if (value != null)
                {
                    return value.ToString();
                }
                return null;
            }
            else if (members != null && members.Length > 0)
            {
                Object value = ((FieldInfo)members[0]).GetValue(source);
                if (value != null)
                {
                    return value.ToString();
                }
                return null;
            }
            return null;
        }

    }
}
