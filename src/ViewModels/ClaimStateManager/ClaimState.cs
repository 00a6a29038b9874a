/*
 * Keeps receipt settings for each inspectorate in an XML file under the user's local application
 * data folder. ClaimStateProvider reads the whole list through SerializatorXML and picks or
 * updates the entry whose name matches the current inspectorate. On save it writes the whole list
 * back. SerializatorXML reads and writes a List<T> with XmlSerializer, and treats a missing or
 * empty file as an empty list.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.NSI.ViewModels.ClaimStateManager
{
    /// <summary>
    /// One stored entry; the provider matches entries on InspectorateName as the key.
    /// </summary>
    public class ClaimState
    {
        public string InspectorateName { get; set; }
        public int? RayonNumber { get; set; }
        public int? PO_Bank { get; set; }
    }

    public class ClaimStateProvider
    {
        public string Path
        {
            get { return path; }
        }

        /// <summary>
        /// Built once for each provider instance from the local application data folder and a fixed
        /// relative path.
        /// </summary>
        private string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Гостехнадзор Эксперт\\Квитанции\\Настройка квитанций.xml";

        public ClaimState GetState()
        {

            var serializator = new SerializatorXML<ClaimState>(path);
            var states = serializator.Desirializ();
            // Returns the first entry matching the current inspectorate name. With no match it
            // returns a new state with all values null, so the result is never null.
            ClaimState claimState = states.FirstOrDefault(e => e.InspectorateName == Current.Inspectorate.Name);
            if (claimState == null)
            {
                claimState = new ClaimState();
            }
            return claimState;
        }

        public void SaveState(ClaimState claimState)
        {

            var serializator = new SerializatorXML<ClaimState>(path);
            var states = serializator.Desirializ();

            // An existing entry is updated in place and keeps its position in the list. Later
            // entries with the same name are left untouched.
            if (states.Any(e => e.InspectorateName == Current.Inspectorate.Name))
            {
                var state = states.First(e => e.InspectorateName == Current.Inspectorate.Name);
                state.PO_Bank = claimState.PO_Bank;
                state.RayonNumber = claimState.RayonNumber;
                state.InspectorateName = Current.Inspectorate.Name;

            }
            else
            {
                // The caller's own object is stamped with the current name and added, so that same
                // instance ends up in the saved list.
                claimState.InspectorateName = Current.Inspectorate.Name;
                states.Add(claimState);
            }
            // Each save rewrites the full list, including the entries of other inspectorates.
            serializator.SerializationWithExchengeFile(states);
        }

        public List<ClaimState> GetAll()
        {

            var serializator = new SerializatorXML<ClaimState>(path);
            return serializator.Desirializ();


        }
    }

    public class SerializatorXML<T>
    {
        public string FilePath { get; private set; }

        public SerializatorXML(string path)
        {
            FilePath = FilePath = path;
        }

        public List<T> Desirializ()
        {
            List<T> items = new List<T>();
            var serializer = new XmlSerializer(typeof(List<T>), new Type[] { typeof(T) });

            if (File.Exists(FilePath))
            {
                using (Stream stream = File.OpenRead(FilePath))
                {
                    // A file with no lines counts as empty and is not passed to the deserializer.
                    // The check reads the file a second time while the stream is open.
                    if (File.ReadAllLines(FilePath).Length != 0)
                        items = (List<T>)serializer.Deserialize(stream);
                }
            }
            return items;
        }
        public void SerializationWithExchengeFile(List<T> insancesList)
        {
            // Creates the folder and an empty file if they are missing. FileMode.Create below then
            // truncates any existing content before the list is written.
            if (!Directory.Exists(Path.GetDirectoryName(FilePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            }
            if (!File.Exists(FilePath))
            {
                File.Create(FilePath).Close();
            }

            using (Stream stream = new FileStream(FilePath, FileMode.Create))
            {
                var serializer2 = new XmlSerializer(typeof(List<T>), new Type[] { typeof(T) });
                serializer2.Serialize(stream, insancesList);
            }
        }
    }
}
