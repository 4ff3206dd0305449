/*
 * Keeps the autocomplete minimum search length in one static instance, loaded from options.opt in
 * the working directory when the class is first used and written back there as plain text on every
 * change. The ISerializable constructor and GetObjectData carry the same field under a named key
 * for .NET serialization.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.IO;

namespace Galaxy_Script_Editor
{
    [Serializable()]
    class Options : ISerializable
    {
        private uint autocompleteMinSearchLength = 1;

        private static Options saveObj;

        public static uint AutocompleteMinSearchLength
        {
            get
            {
                return saveObj.autocompleteMinSearchLength;
            }
            set
            {
                // Zero is rejected, keeping the value at 1 or more, the same floor the loader
                // enforces.
                if (value < 1)
                {
                    throw new Exception();
                }
                saveObj.autocompleteMinSearchLength = value;
                Save();
            }
        }

        private static void Save()
        {
            // FileMode.Create replaces any existing file, so the file holds only the current
            // number.
            Stream fs = new FileStream("options.opt", System.IO.FileMode.Create);
            StreamWriter writer = new StreamWriter(fs);
            writer.Write(saveObj.autocompleteMinSearchLength);
            writer.Close();
        }

        static Options()
        {
            saveObj = new Options();
            if (File.Exists("options.opt"))
            {
                Stream fs = new FileStream("options.opt", System.IO.FileMode.Open);
                StreamReader reader = new StreamReader(fs);
                uint value;
                // Text that does not parse as a uint, or a 0, leaves the default of 1 in place.
                if (uint.TryParse(reader.ReadToEnd().Trim(), out value) && value >= 1)
                {
                    saveObj.autocompleteMinSearchLength = value;
                }
                reader.Close();
            }
        }

        private Options()
        {

        }

        public Options(SerializationInfo info, StreamingContext ctxt)
        {
            //Get the values from info and assign them to the appropriate properties
            autocompleteMinSearchLength = (uint)info.GetValue("autocompleteMinSearchLength", typeof(uint));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            //Serialization function.
            info.AddValue("autocompleteMinSearchLength", autocompleteMinSearchLength);
        }
    }
}
