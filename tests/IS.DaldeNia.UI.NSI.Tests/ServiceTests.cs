/*
 * Tests for the service functions: reading FIAS DBF files, importing rooms, editing system
 * options, switching the address classifier and keeping client colour settings. Each test gets a
 * fresh temp folder and an empty in-memory database, and Dispose removes the folder afterwards.
 * WriteDbf builds small dBase III files in that folder. ReadAll runs them through
 * DBFBulkReaderListFiles and returns the first two values of each row joined by a space. The
 * "Database" collection keeps these tests from running in parallel with others in that collection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Сервис: чтение файлов ФИАС, параметры системы и смена классификатора адресов
    /// </summary>
    [Collection("Database")]
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// The folder is unique per instance, and xUnit creates one instance per test, so DBF files
        /// never collide between tests.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ServiceTests()
        {
            InMemoryDatabase.Clear();
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void AddressObjectsAreFilteredAndRepeatedCodesSkippedAcrossRowsAndFiles()
        {
            // Field specs have the form name:type:length:decimals, as parsed by WriteDbf.
            var fields = new[] { "AOGUID:C:5:0", "CODE:C:13:0", "LIVESTATUS:N:2:0", "AOLEVEL:N:2:0", "FORMALNAME:C:10:0" };
            // Expected outcome by row. g2 repeats g1's code and is skipped. g3 has LIVESTATUS 0
            // and is filtered out. g4, at level 7, is expected to be dropped as well.
            var first = WriteDbf("ADDROB50.DBF", fields,
                new[] { "g1", "5000000100000", "1", "1", "Москва" },
                new[] { "g2", "5000000100000", "1", "3", "Повтор" },
                new[] { "g3", "5000000200000", "0", "3", "Старый" },
                new[] { "g4", "5000000300000", "1", "7", "Улица" });
            var second = WriteDbf("ADDROB51.DBF", fields,
                new[] { "g5", "5000000400000", "1", "4", "Химки" },
                new[] { "g6", "5000000100000", "1", "4", "Повтор" });

            // The duplicate check spans both files, so g6 in the second file is skipped because g1
            // already used its code.
            var rows = ReadAll(new List<string> { first, second }, "KladrSet", null);

            Assert.Equal(new[] { "Москва 5000000100000", "Химки 5000000400000" }, rows);
        }

        [Fact]
        public void HouseGetsCodeOfItsStreetAndTypeOfEstateStatus()
        {
            // Only s1 has a street code in the dictionary, so only its house is expected in the
            // output. s9 is dropped.
            var file = WriteDbf("HOUSE50.DBF", new[] { "AOGUID:C:2:0", "COUNTER:N:4:0", "ESTSTATUS:N:1:0" },
                new[] { "s1", "12", "2" },
                new[] { "s9", "13", "2" });
            var streets = new Dictionary<string, string> { { "s1", "50000001000000100" } };

            var rows = ReadAll(new List<string> { file }, "HouseSet", streets, "ESTSTATUS", "COUNTER");

            // The value with estate status 2 reads as "д". The code is the street code
            // "50000001000000100" followed by the counter 12.
            Assert.Equal(new[] { "д 5000000100000010012" }, rows);
        }

        [Fact]
        public void RoomImportForRegionWithoutItsFileReportsTheMissingFile()
        {
            // Only region 77's room file exists, while region 50 is requested.
            WriteDbf("ROOM77.DBF", new[] { "ROOMGUID:C:2:0" }, new[] { "r1" });
            var import = new ImportFias { Directory = new DirectoryInfo(_folder) };
            var messages = new List<string>();
            import.ImportFiasReaded += (sender, e) => messages.Add(e.Message);

            // The import reports the missing ROOM50.DBF twice: once through the ImportFiasReaded
            // event and once as the thrown exception, with the same text.
            var error = Assert.Throws<Exception>(() => import.ImportRooms(false, 50, false, CancellationToken.None));

            Assert.Equal("Импорт квартир/помещений.. Отсутствует файл ROOM50.DBF", error.Message);
            Assert.Equal(new[] { error.Message }, messages);
        }

        [Fact]
        public void OptionEditedThroughRepeatedReadsIsSaved()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                unitOfWork.Add(new Inspectorate { Code = 1, Name = "Инспекция" });
                unitOfWork.Add(new Option { Inspectorate_Id = 1, OptionType_Id = (long)OptionNames.INN, ValueData = "1" });
                unitOfWork.SaveChanges();
            }
            using (var unitOfWork = new UnitOfWork(false))
            {
                var dao = new OptionDAO(unitOfWork);
                dao.Get(1, (long)OptionNames.INN).ValueData = "5000000001";
                // Within one UnitOfWork, Get returns the same tracked object. The edit made
                // through the first call is therefore what SaveChanges stores.
                Assert.Same(dao.Get(1, (long)OptionNames.INN), dao.Get(1, (long)OptionNames.INN));
                unitOfWork.SaveChanges();
            }

            Assert.Equal("5000000001", new OptionDAO(new UnitOfWork()).Get(1, (long)OptionNames.INN).ValueData);
        }

        [Fact]
        public void SwitchingToKladrClearsFlagAndAddressData()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                unitOfWork.Add(new Inspectorate { Code = 0, Name = "Главное управление" });
                unitOfWork.Add(new Option { Inspectorate_Id = 1, OptionType_Id = PlatformOptionTypeConst.IsFiasClassifier, ValueData = "1" });
                unitOfWork.Add(new Street("Ленина", "ул", "141400", "50000001000000100", "", "", "", null));
                unitOfWork.SaveChanges();
            }

            using (var unitOfWork = new UnitOfWork(false))
            {
                // This block has no SaveChanges, so ChangeClassifier itself must store the flag
                // change and the street removal for the asserts to pass.
                new FiasDAO(unitOfWork).ChangeClassifier(false, false);
            }

            var reader = new UnitOfWork();
            Assert.Equal("0", new OptionDAO(reader).Get(1, PlatformOptionTypeConst.IsFiasClassifier).ValueData);
            Assert.Empty(reader.DbSet<Street>());
        }

        [Fact]
        public void RowColourChosenOnRequisitesCardIsKeptWithWorkplaceSettings()
        {
            // Options and the client settings are shared across tests, so the original colour is
            // kept and restored at the end.
            var before = Options.StealingColor;
            Options.StealingColor = Color.FromArgb(12, 34, 56);
            ClientOptionManager.Save();
            Options.StealingColor = Color.Red;

            ClientOptionManager.Load();

            // The colours are compared by ToArgb, because Color equality also compares the name
            // and known-colour state, which a reloaded colour may not share.
            Assert.Equal(Color.FromArgb(12, 34, 56).ToArgb(), Options.StealingColor.ToArgb());
            Options.StealingColor = before;
            ClientOptionManager.Save();
        }

        private static List<string> ReadAll(List<string> files, string table, Dictionary<string, string> streets, params string[] columns)
        {
            // Without explicit columns, the reader gets FORMALNAME and CODE as values 0 and 1.
            if (columns.Length == 0)
            {
                columns = new[] { "FORMALNAME", "CODE" };
            }
            // Maps each value position to its column name: position i returns column columns[i].
            var index = columns.Select((name, i) => new { name, i }).ToDictionary(x => x.i, x => x.name);
            var rows = new List<string>();
            // With a null street dictionary the reader is built without one; otherwise house rows
            // get their street's code.
            using (var reader = streets == null
                ? new DBFBulkReaderListFiles(files, index, table, CancellationToken.None)
                : new DBFBulkReaderListFiles(files, index, table, streets, CancellationToken.None))
            {
                while (reader.Read())
                {
                    rows.Add(reader.GetValue(0) + " " + reader.GetValue(1));
                }
            }
            return rows;
        }

        /// <summary>
        /// Пишет файл DBF (dBase III) с полями "имя:тип:длина:знаки" и строками в кодировке 866
        /// </summary>
        private string WriteDbf(string name, string[] fields, params string[][] rows)
        {
            var specs = fields.Select(x => x.Split(':')).ToArray();
            // Each record starts with one deletion-flag byte, followed by the fields at their
            // fixed widths. Example: widths 5+13+2+2+10 give 33.
            var recordLength = 1 + specs.Sum(x => int.Parse(x[2]));
            // 32-byte file header, 32 bytes per field descriptor and one terminator byte. Example:
            // five fields give 193.
            var headerLength = 32 + 32 * specs.Length + 1;
            var encoding = Encoding.GetEncoding(866);
            var path = Path.Combine(_folder, name);
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                // Version byte 3 (dBase III) followed by three last-update date bytes.
                writer.Write(new byte[] { 3, 124, 1, 1 });
                // BinaryWriter writes little-endian. The record count is 4 bytes, and the header
                // and record lengths are 2 bytes each, followed by 20 reserved bytes to fill 32.
                writer.Write(rows.Length);
                writer.Write((short)headerLength);
                writer.Write((short)recordLength);
                writer.Write(new byte[20]);
                foreach (var spec in specs)
                {
                    // Each descriptor is 32 bytes: an 11-byte zero-padded name, a type letter, 4
                    // unused bytes, the length, the decimal count and 14 reserved bytes.
                    var fieldName = new byte[11];
                    Encoding.ASCII.GetBytes(spec[0]).CopyTo(fieldName, 0);
                    writer.Write(fieldName);
                    writer.Write((byte)spec[1][0]);
                    writer.Write(new byte[4]);
                    writer.Write(byte.Parse(spec[2]));
                    writer.Write(byte.Parse(spec[3]));
                    writer.Write(new byte[14]);
                }
                // 0x0D ends the field descriptors. Records start right after it, at headerLength.
                writer.Write((byte)0x0D);
                foreach (var row in rows)
                {
                    // A space in the deletion flag marks the record as not deleted.
                    writer.Write((byte)' ');
                    for (int i = 0; i < specs.Length; i++)
                    {
                        var size = int.Parse(specs[i][2]);
                        // Numeric fields are right-aligned and character fields left-aligned to
                        // their width. In code page 866 each character is one byte, so the width
                        // in characters is the width in bytes.
                        var text = specs[i][1] == "N" ? row[i].PadLeft(size) : row[i].PadRight(size);
                        writer.Write(encoding.GetBytes(text));
                    }
                }
                // 0x1A marks the end of the file after the last record.
                writer.Write((byte)0x1A);
            }
            return path;
        }
    }
}
