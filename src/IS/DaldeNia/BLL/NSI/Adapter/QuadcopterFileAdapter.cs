/*
 * Imports a folder of quadcopter plate-recognition XML files into one file record with its cars
 * and their photos. Everything happens in the constructor, which runs two passes. The first pass
 * parses every file into car entities and reads each car's photo bytes; any read or parse error
 * stops the import with a message before anything is saved. The second pass, in one UnitOfWork,
 * adds the file and the cars, links each car to a found operation and saves to give the cars Ids.
 * It then adds photocopies keyed by those Ids and saves again. ResultSave carries the outcome.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.NSI.Adapter
{
    /// <summary>
    /// Загрузка папки XML-файлов распознавания ГРЗ с квадрокоптера: файл, автомобили с кадрами (файлы кадров - рядом с XML) и их поиск в базе
    /// </summary>
    /// <remarks>
    /// Файл: &lt;QuadcopterRecognition VideoDate="..."&gt;&lt;Car Number="" Seria="" Region="" Time="" Photo=""/&gt;...&lt;/QuadcopterRecognition&gt;
    /// </remarks>
    public class QuadcopterFileAdapter
    {
        /// <summary>
        /// Загружает файлы папки и сохраняет их одной записью файла квадрокоптера
        /// </summary>
        public QuadcopterFileAdapter(List<string> paths)
        {
            ResultSave = new QuadcopterSaveResult();
            var cars = new List<QuadcopterCar>();
            // Photos are keyed by the car object because the car's Id exists only after the first
            // SaveChanges.
            var photos = new Dictionary<QuadcopterCar, byte[]>();
            var skipped = new List<string>();
            DateTime? videoDate = null;
            foreach (var path in paths)
            {
                try
                {
                    var root = XDocument.Load(path).Root;
                    // The video date comes from the first file that has a VideoDate attribute; the
                    // values in later files are ignored.
                    videoDate = videoDate ?? ParseDate((string)root.Attribute("VideoDate"));
                    foreach (var element in root.Elements("Car"))
                    {
                        var car = new QuadcopterCar
                        {
                            NumberGRZ = (string)element.Attribute("Number"),
                            SeriaGRZ = (string)element.Attribute("Seria"),
                            RegionNumberGRZ = (string)element.Attribute("Region"),
                            DistinctionDate = ParseDate((string)element.Attribute("Time")),
                            PhotoFileName = (string)element.Attribute("Photo")
                        };
                        // A car without a number is dropped and its file name recorded. A file can
                        // be recorded several times; Distinct removes the repeats in the message.
                        if (string.IsNullOrWhiteSpace(car.NumberGRZ))
                        {
                            skipped.Add(Path.GetFileName(path));
                            continue;
                        }
                        cars.Add(car);
                        if (!string.IsNullOrEmpty(car.PhotoFileName))
                        {
                            // The photo path is resolved against the XML file's own folder, so a
                            // missing photo throws and the catch below aborts the whole import.
                            photos[car] = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), car.PhotoFileName));
                        }
                    }
                }
                catch (Exception ex)
                {
                    ResultSave.Message = "Ошибка чтения файла " + Path.GetFileName(path) + ": " + ex.Message;
                    // Returning here leaves QuadcopterFile null and never sets IsSaved.
                    return;
                }
            }
            QuadcopterFile = new QuadcopterFile
            {
                Name = new DirectoryInfo(Path.GetDirectoryName(Path.GetFullPath(paths[0]))).Name,
                VideoDate = videoDate,
                ImportDate = DateTime.Now,
                Inspector_Id = Current.Inspector == null ? (long?)null : Current.Inspector_Id,
                Inspectorate_Id = Current.Inspectorate == null ? (long?)null : Current.Inspectorate_Id,
                CarCount = cars.Count
            };
            try
            {
                using (var unit = new UnitOfWork(false))
                {
                    unit.Add(QuadcopterFile);
                    foreach (var car in cars)
                    {
                        // The search date falls back from the file's video date to the car's own
                        // time, then to the import time.
                        var operation = QuadcopterCarBLL.FindCarOperation(unit, car.NumberGRZ, car.SeriaGRZ, car.RegionNumberGRZ, videoDate ?? car.DistinctionDate ?? QuadcopterFile.ImportDate);
                        car.CarOperation_Id = operation == null ? (long?)null : operation.Id;
                        car.IsFind = operation != null;
                        car.QuadcopterFile = QuadcopterFile;
                        unit.Add(car);
                    }
                    // FindCount is set before the first save, so it is stored with the file
                    // record.
                    QuadcopterFile.FindCount = cars.Count(x => x.IsFind);
                    // This save gives the cars their Ids, which the photocopies below use as owner
                    // keys.
                    unit.SaveChanges();
                    foreach (var photo in photos)
                    {
                        // Each photo is tied to its car by the type name "QuadcopterCar" and the
                        // car's Id.
                        unit.Add(new Photocopy(photo.Value, "QuadcopterCar", photo.Key.Id, 1, QuadcopterFile.Inspectorate_Id, null, null, photo.Key.PhotoFileName));
                    }
                    unit.SaveChanges();
                }
                // IsSaved is set only after both saves succeed.
                ResultSave.IsSaved = true;
                if (skipped.Count > 0)
                {
                    // A message can appear even on success, so callers should test IsSaved rather
                    // than an empty Message.
                    ResultSave.Message = "Загружено с пропусками: нет номера ГРЗ в записях файлов " + string.Join(", ", skipped.Distinct()) + ".";
                }
            }
            catch (Exception ex)
            {
                ResultSave.Message = "Ошибка сохранения: " + ex.Message;
            }
        }

        /// <summary>
        /// Итог загрузки
        /// </summary>
        public QuadcopterSaveResult ResultSave { get; private set; }

        /// <summary>
        /// Загруженный файл квадрокоптера (null, если файлы не прочитаны)
        /// </summary>
        public QuadcopterFile QuadcopterFile { get; private set; }

        private static DateTime? ParseDate(string text)
        {
            // Dates are parsed with the invariant culture; a malformed date throws, and inside the
            // read loop that aborts the import.
            return string.IsNullOrEmpty(text) ? (DateTime?)null : DateTime.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
