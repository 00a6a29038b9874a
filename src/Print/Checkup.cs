/*
 * Fills Word application-form templates for a vehicle inspection and hands them to Word through
 * WordHelper. Data comes in through one of two routes. The EPGU method builds CarView objects, one
 * PhysicalPerson or JuridicalPerson and a single payment document from an incoming statement. The
 * Other methods build CarView objects from temporary-registration records for a Person the caller
 * supplies. Both routes pick one of four thin wrappers by person kind and by one car versus a
 * group, and each wrapper only chooses a template path for
 * PrintDeclarationInspectionCheckupPerson, which opens Word, writes every bookmark, adds a table
 * row per car for group templates and releases Word at the end. The Empty methods print blank
 * templates, filling only the payment placeholder and, for groups, adding three empty table rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Office.Interop.Word;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Operation.Ids;
using IS.DaldeNia.Platform.Common.ExceptionHandling;
using IS.DaldeNia.Platform.Common.Parsers;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.Create;
using OwnershipDocument = IS.DaldeNia.Core.Data.OwnershipDocument;
using IS.DaldeNia.Core.Data.Domain.EPGU;
using IS.DaldeNia.Core.Data.Domain.EPGU.Arguments;
using System.IO;
using Font = Microsoft.Office.Interop.Word.Font;
using Path = System.Windows.Shapes.Path;
using Paragraph = Microsoft.Office.Interop.Word.Paragraph;
using Range = Microsoft.Office.Interop.Word.Range;
using Table = Microsoft.Office.Interop.Word.Table;
using Bookmark = Microsoft.Office.Interop.Word.Bookmark;

namespace IS.DaldeNia.UI.NSI.Print
{
    /// <summary>
    /// Печать отчетов по результатам проведения технического осмотра
    /// </summary>
    public class Checkup
    {
        #region EPGU

        /// <summary>
        /// Печать заявления на осмотр ТС (по одному или группе)
        /// </summary>
        public static void PrintDeclarationInspectionCheckupPersonEPGU(EPGUCarCheckupStatement item, bool isOneCar,
            List<string> actSerieNumberList, List<IdentityDocumentType> documentTypes, List<string> checkupSerieNumberList,
            string juridicalPersonEmpoweredIdentityDocumentTypeName, Inspectorate currentInspectorate, Inspector currentInspector, bool removeCommas)
        {
            // Информация по авто
            var k = 0;
            // carViewList keeps the order of item.EPGUCheckupCar. That order becomes the row order
            // of a group table, and its first element is the car printed on a one-car form.
            var carViewList = new List<CarView>();
            foreach (var car in item.EPGUCheckupCar)
            {
                // k advances only when a series number is taken, so the n-th car gets the n-th
                // string of checkupSerieNumberList. Once the list runs out, every further car gets
                // an empty string and is then counted by its act number instead of a certificate.
                var carView = new CarView
                {
                    CheckupSerieNumber = checkupSerieNumberList.Count > k
                        ? checkupSerieNumberList[k++]
                        : string.Empty
                };
                // issueYear is a scratch variable used as the out target for every numeric parse
                // in this loop: region, GRZ number, SVR number and PSM number. Each target field
                // is assigned only when its own parse succeeds, so an unparsable string leaves
                // that CarView field untouched rather than setting it to 0.
                int issueYear;
                if (int.TryParse(car.IssueYear, out issueYear))
                {
                    carView.IssueYear = issueYear;
                }
                carView.CarName = car.CarName;
                carView.Mark = car.Mark;
                // GRZ разбивается на регион, серию, номер, если пришло только поле Регистрационный номер ТС, то парсим строку на номер (без серии и региона)
                carView.GrzSerie = string.Empty;
                // Spaces are removed first, so "7200 ет 02" is parsed exactly like "7200ет02". A
                // null or empty registration number becomes an empty string and skips the split.
                var grz = !string.IsNullOrEmpty(car.Grz)
                    ? car.Grz.Replace(" ", string.Empty)
                    : string.Empty;
                if (!string.IsNullOrEmpty(grz) && grz.IndexOf(" ", StringComparison.Ordinal) == -1)
                {
                    // Only 8- or 9-character values are split. The first four characters are the
                    // number, characters at index 4 and 5 are the series, and everything from
                    // index 6 is the region, so a 9-character "7200ет102" gives number 7200,
                    // series "ет" and region 102. Any other length leaves the series empty and the
                    // number and region unset.
                    if (grz.Length == 8 || grz.Length == 9)
                    {
                        // Examples "7200ет02" -> 7200, 02
                        if (int.TryParse(grz.Substring(6), out issueYear))
                        {
                            carView.GrzRegion = issueYear;
                        }

                        // example 7200 - ет
                        carView.GrzSerie = grz.Substring(4, 2);
                        if (int.TryParse(grz.Substring(0, 4), out issueYear))
                        {
                            carView.GrzNumber = issueYear;
                        }
                    }
                }
                carView.WorkNumber = car.WorkNumber;
                carView.EngineNumber = car.EngineNumber;

                // For a single car the leasing fields are cleared. A null IsInLeasing converts to
                // false in the printer, so the leasing text is not built for this path, and the
                // SVR series and number feed the "СВР:" part of the printed section.
                if (isOneCar)
                {
                    carView.IsInLeasing = null;
                    carView.LeasingContractNumber = string.Empty;
                    carView.LeasingStartDate = null;
                    carView.LeasingEndDate = null;

                    carView.SvrSerie = car.SvrSerie;
                    if (int.TryParse(car.SvrNumber, out issueYear))
                    {
                        carView.SvrNumber = issueYear;
                    }
                }
                else
                {
                    // A group car gets VIN and PSM instead of SVR. The parsed PSM values are
                    // written to both the current and the discard properties through chained
                    // assignments.
                    carView.VIN = car.VIN;

                    carView.PsmSerie = carView.DiscardPsmSerie = car.PsmSerie;
                    if (int.TryParse(car.PsmNumber, out issueYear))
                    {
                        carView.PsmNumber = carView.DiscardPsmNumber = issueYear;
                    }
                }

                carViewList.Add(carView);
            }

            // Информация по физ. или юр. лицу
            var physicalPerson = new PhysicalPerson();
            var juridicalPerson = new JuridicalPerson();
            // Both person objects receive the same new Region instance, so whichever branch runs
            // can set Region.Name without a null check. Only one of the two objects is passed on
            // afterwards.
            physicalPerson.Region = juridicalPerson.Region = new Region();
            // A null IsPhysical counts as a physical person here and again at the dispatch below,
            // so the person filled and the template chosen always match.
            if (item.IsPhysical ?? true)
            {
                physicalPerson.Surname = item.PhysicalSurname;
                physicalPerson.Firstname = item.PhysicalFirstname;
                physicalPerson.Middlename = item.PhysicalMiddlename;
                physicalPerson.PhoneNumber = item.PhysicalPhone;
                physicalPerson.Ogrnip = item.PhysicalOgrn;
                physicalPerson.Inn = item.PhysicalInn;
                physicalPerson.ZipCode = item.PhysicalIndex;
                physicalPerson.Region.Name = item.PhysicalRegion;
                physicalPerson.District = item.PhysicalDistrict;
                physicalPerson.RegionDistrict = item.PhysicalRegionDistrict;
                physicalPerson.City = item.PhysicalCity;
                physicalPerson.CityDistrict = item.PhysicalCityArea;
                physicalPerson.RuralSettlement = string.Empty;
                physicalPerson.Village = item.PhysicalVillage;
                physicalPerson.PlanningStructure = string.Empty;
                physicalPerson.Street = item.PhysicalStreet;
                physicalPerson.HouseNumber = item.PhysicalHouseNumber;
                physicalPerson.Building = item.PhysicalBuilding;
                physicalPerson.ApartmentNumber = item.PhysicalApartmentNumber;
                physicalPerson.Email = item.PhysicalEmail;
                physicalPerson.EmpoweredSurname = item.EmpoweredSurname;
                physicalPerson.EmpoweredFirstname = item.EmpoweredFirstname;
                physicalPerson.EmpoweredMiddlename = item.EmpoweredMiddlename;
                // The statement carries no authority document, so these are blanked. In the
                // printed spokesman line each blank part turns into a bare "," placeholder.
                physicalPerson.EmpoweredAuthorityDocumentNumber = string.Empty;
                physicalPerson.EmpoweredAuthorityDocumentIssued = string.Empty;
                physicalPerson.EmpoweredAuthorityDocumentIssueDate = null;
            }
            else
            {
                juridicalPerson.Name = item.JuridicalName;
                juridicalPerson.ZipCode = item.JuridicalIndex;
                juridicalPerson.Region.Name = item.JuridicalRegion;
                juridicalPerson.District = item.JuridicalDistrict;
                juridicalPerson.RegionDistrict = item.JuridicalRegionDistrict;
                juridicalPerson.City = item.JuridicalCity;
                juridicalPerson.CityDistrict = item.JuridicalCityArea;
                juridicalPerson.RuralSettlement = string.Empty;
                juridicalPerson.Village = item.JuridicalVillage;
                juridicalPerson.PlanningStructure = string.Empty;
                juridicalPerson.Street = item.JuridicalStreet;
                juridicalPerson.HouseNumber = item.JuridicalHouseNumber;
                juridicalPerson.Building = item.JuridicalBuilding;
                juridicalPerson.ApartmentNumber = item.JuridicalApartmentNumber;
                juridicalPerson.PhoneNumber = item.JuridicalPhone;
                juridicalPerson.Ogrn = item.JuridicalOgrn;
                juridicalPerson.Inn = item.JuridicalInn;
                juridicalPerson.EmpoweredSurname = item.EmpoweredJuridicalEmpoweredSurname;
                juridicalPerson.EmpoweredFirstname = item.EmpoweredJuridicalEmpoweredFirstname;
                juridicalPerson.EmpoweredMiddlename = item.EmpoweredJuridicalEmpoweredMiddlename;
                // A fresh IdentityDocumentType holding only the passed-in name is attached.
                // Because it is non-null, the printer takes its Name directly and never falls back
                // to the id lookup in documentTypes.
                juridicalPerson.EmpoweredIdentityDocumentType = new IdentityDocumentType();
                new EPGUCarCheckupStatementArgument(item);
                juridicalPerson.EmpoweredIdentityDocumentType.Name = juridicalPersonEmpoweredIdentityDocumentTypeName;
                juridicalPerson.EmpoweredPost = item.EmpoweredJuridicalEmpoweredPost;
                juridicalPerson.EmpoweredIdentityDocumentNumber = item.EmpoweredJuridicalEmpoweredIdentityDocumentNumber;
                juridicalPerson.EmpoweredIdentityDocumentIssueDate = item.EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate;
                juridicalPerson.EmpoweredIdentityDocumentIssued = item.EmpoweredJuridicalEmpoweredIdentityDocumentIssued;
            }

            // Список документов владения
            var carOperation = new CarOperation();
            // The ownership list is created empty and nothing is added to it, so the ownership
            // text built by the printer stays empty for EPGU statements.
            carOperation.Car = new Car();
            carOperation.Car.OwnershipDocument = new List<OwnershipDocument>();

            // Список платежных документов
            decimal paymentSum;
            // If PaymentSum is empty or not a number, TryParse leaves paymentSum at 0 and the
            // payment document is still created with that sum.
            decimal.TryParse(item.PaymentSum, out paymentSum);
            // The list holds exactly one document, so the printed PAYMENT_SUM is always a number
            // here and never the blank " " used for an empty list.
            var paymentList = new List<PaymentDocument>
            {
                new PaymentDocument
                {
                    MoneySum = paymentSum,
                    Number = item.PaymentNumber,
                    PaymentDate = item.PaymentDate
                }
            };

            // The one-car branches read actSerieNumberList[0], so the list must hold at least one
            // element; an empty list throws ArgumentOutOfRangeException. A statement with no cars
            // still prints, using an empty CarView.
            if (item.IsPhysical ?? true)
            {
                if (isOneCar)
                {
                    // Only the physical wrappers take removeCommas. Juridical forms go through the
                    // printer with its default of false and keep commas in the address.
                    PrintDeclarationInspectionCheckupPhysicalPersonOneCar((carViewList.Count() > 0 ? carViewList[0] : new CarView()),
                        physicalPerson, carOperation.Car.OwnershipDocument, paymentList,
                        actSerieNumberList[0], documentTypes, currentInspectorate, currentInspector, removeCommas);
                }
                else
                {
                    // The group printer stops its table at the shorter of the car list and the act
                    // list, so cars past the end of actSerieNumberList get no row.
                    PrintDeclarationInspectionCheckupPhysicalPersonGroupCar(carViewList, physicalPerson, paymentList, actSerieNumberList, documentTypes, currentInspectorate, 
                        currentInspector, removeCommas);
                }
            }
            else
            {
                if (isOneCar)
                {
                    PrintDeclarationInspectionCheckupJuridicalPersonOneCar((carViewList.Count() > 0 ? carViewList[0] : new CarView()), juridicalPerson,
                        carOperation.Car.OwnershipDocument, paymentList, actSerieNumberList[0], documentTypes, currentInspectorate, currentInspector);
                }
                else
                {
                    PrintDeclarationInspectionCheckupJuridicalPersonGroupCar(carViewList, juridicalPerson, paymentList, actSerieNumberList, documentTypes, currentInspectorate, currentInspector);
                }
            }
        }

        #endregion

        #region Other

        /// <summary>
        /// Печать заявления на осмотр ТС (одна машина)
        /// </summary>
        public static void PrintDeclarationInspectionCheckupPersonOneCarOther(CarView car,
            TempRegistrationOperation operation, Person person, List<PaymentDocument> paymentDocuments, string actSerieNumber, List<IdentityDocumentType> documentTypes, Inspectorate currentInspectorate, Inspector currentInspector, bool removeCommas)
        {
            // carView refers to the caller's object, not a copy, so every assignment below also
            // changes the CarView the caller holds.
            var carView = car;
            // With a null operation the passed CarView is printed exactly as the caller built it,
            // including its own GRZ, leasing and SVR values.
            if (operation != null)
            {
                carView.IssueYear = operation.IssueYear;
                carView.CarName = operation.Name;
                carView.Mark = operation.MarkName;
                // GRZ разбивается на регион, серию, номер, если пришло только поле Регистрационный номер ТС, то парсим строку на номер (без серии и региона)
                int issueYear;
                carView.GrzSerie = string.Empty;
                // The GRZ split follows the same rule as the EPGU path: spaces removed, then a
                // split only for 8 or 9 characters.
                var grz = !string.IsNullOrEmpty(operation.GRZNumber)
                    ? operation.GRZNumber.Replace(" ", string.Empty)
                    : string.Empty;
                if (!string.IsNullOrEmpty(grz) && grz.IndexOf(" ", StringComparison.Ordinal) == -1)
                {
                    if (grz.Length == 8 || grz.Length == 9)
                    {
                        // Examples "7200ет02" -> 7200, 02
                        if (int.TryParse(grz.Substring(6), out issueYear))
                        {
                            carView.GrzRegion = issueYear;
                        }

                        // example 7200 - ет
                        carView.GrzSerie = grz.Substring(4, 2);
                        if (int.TryParse(grz.Substring(0, 4), out issueYear))
                        {
                            carView.GrzNumber = issueYear;
                        }
                    }
                }
                carView.WorkNumber = operation.WorkNumber;
                carView.EngineNumber = operation.EngineNumber;

                // Leasing is cleared and SVR comes from the operation's discard values.
                // CheckupSerieNumber is not touched, so the certificate bookmarks show whatever
                // the caller put in the passed car.
                carView.IsInLeasing = null;
                carView.LeasingContractNumber = string.Empty;
                carView.LeasingStartDate = null;
                carView.LeasingEndDate = null;

                carView.SvrSerie = operation.DiscardSvrSerie;
                carView.SvrNumber = operation.DiscardSvrNumber;
            }

            // Список документов владения
            var carOperation = new CarOperation();
            carOperation.Car = new Car();
            carOperation.Car.OwnershipDocument = new List<OwnershipDocument>();

            // Any person that is not a PhysicalPerson gets the juridical template. The printer
            // reads person.Email first, so person must not be null.
            if (person is PhysicalPerson)
            {
                PrintDeclarationInspectionCheckupPhysicalPersonOneCar(carView, person,
                    carOperation.Car.OwnershipDocument, paymentDocuments, actSerieNumber, documentTypes, currentInspectorate, currentInspector, removeCommas);
            }
            else
            {
                PrintDeclarationInspectionCheckupJuridicalPersonOneCar(carView, person,
                    carOperation.Car.OwnershipDocument, paymentDocuments, actSerieNumber, documentTypes, currentInspectorate, currentInspector);
            }
        }

        /// <summary>
        /// Печать заявления на осмотр ТС (группа машин)
        /// </summary>
        public static void PrintDeclarationInspectionCheckupPersonGroupCarOther(List<TempRegistrationView> tempRegistrationViewList, 
            List<string> checkupSerieNumberList, Person person, List<PaymentDocument> paymentDocuments, List<string> actSerieNumberList, List<IdentityDocumentType> documentTypes, Inspectorate currentInspectorate, Inspector currentInspector, bool removeCommas)
        {
            // Информация по авто
            var k = 0;
            var carViewList = new List<CarView>();
            // issueYear is declared once for the whole loop and serves only as a parse target. A
            // value left over from an earlier car is never copied into a field unless a new parse
            // succeeds.
            var issueYear = 0;
            foreach (var operationInfo in tempRegistrationViewList)
            {
                // The series number is taken before the null check. A null entry in
                // tempRegistrationViewList therefore still uses up the next series number and
                // yields a row holding only that number.
                var carView = new CarView
                              {
                                  CheckupSerieNumber = checkupSerieNumberList.Count > k
                                      ? checkupSerieNumberList[k++]
                                      : string.Empty
                              };
                if (operationInfo != null)
                {
                    carView.IssueYear = operationInfo.IssueYear;
                    carView.CarName = operationInfo.CarName;
                    carView.Mark = operationInfo.Mark;
                    // GRZ разбивается на регион, серию, номер, если пришло только поле Регистрационный номер ТС, то парсим строку на номер (без серии и региона)
                    carView.GrzSerie = string.Empty;
                    var grz = !string.IsNullOrEmpty(operationInfo.GRZNumber)
                        ? operationInfo.GRZNumber.Replace(" ", string.Empty)
                        : string.Empty;
                    if (!string.IsNullOrEmpty(grz) && grz.IndexOf(" ", StringComparison.Ordinal) == -1)
                    {
                        if (grz.Length == 8 || grz.Length == 9)
                        {
                            // Examples "7200ет02" -> 7200, 02
                            if (int.TryParse(grz.Substring(6), out issueYear))
                            {
                                carView.GrzRegion = issueYear;
                            }

                            // example 7200 - ет
                            carView.GrzSerie = grz.Substring(4, 2);
                            if (int.TryParse(grz.Substring(0, 4), out issueYear))
                            {
                                carView.GrzNumber = issueYear;
                            }
                        }
                    }
                    carView.WorkNumber = operationInfo.WorkNumber;
                    carView.EngineNumber = operationInfo.EngineNumber;
                    // VIN is set to empty for every car from this source, while both the current
                    // and discard PSM fields take the operation's discard values.
                    carView.VIN = string.Empty;
                    carView.PsmSerie = carView.DiscardPsmSerie = operationInfo.DiscardPsmSerie;
                    carView.PsmNumber = carView.DiscardPsmNumber = operationInfo.DiscardPsmNumber;
                }

                carViewList.Add(carView);
            }

            // The person type picks the template as in the one-car method. Each CarView keeps its
            // position, so row n of the table matches act entry n.
            if (person is PhysicalPerson)
            {
                PrintDeclarationInspectionCheckupPhysicalPersonGroupCar(carViewList, person, paymentDocuments, actSerieNumberList, documentTypes, currentInspectorate, currentInspector, removeCommas);
            }
            else
            {
                PrintDeclarationInspectionCheckupJuridicalPersonGroupCar(carViewList, person, paymentDocuments, actSerieNumberList, documentTypes, currentInspectorate, currentInspector);
            }
        }

        #endregion

        /// <summary>
        /// Печать заявления на проведение осмотра ТС для физ. лиц (один авто)
        /// </summary>
        public static void PrintDeclarationInspectionCheckupPhysicalPersonOneCar(CarView carView, Person person, 
            ICollection<OwnershipDocument> carOwnershipDocuments, List<PaymentDocument> paymentDocuments, string actSerieNumber, List<IdentityDocumentType> documentTypes, 
            Inspectorate currentInspectorate, Inspector currentInspector, bool removeCommas)
        {
            // The car goes in as the single carView, while the car list and act list are null.
            // SUM_TS, both amount counters and the table loop therefore all see zero cars.
            PrintDeclarationInspectionCheckupPerson(@"Бланки\Заявление на проведение ТО для физ. лиц на одну машину.dot", carView, null, person, carOwnershipDocuments, paymentDocuments, actSerieNumber, null, documentTypes, currentInspectorate, currentInspector, removeCommas: removeCommas);
        }

        /// <summary>
        /// Печать заявления на проведение осмотра ТС для юр. лиц (один авто)
        /// </summary>
        public static void PrintDeclarationInspectionCheckupJuridicalPersonOneCar(CarView carView, Person person,
            ICollection<OwnershipDocument> carOwnershipDocuments, List<PaymentDocument> paymentDocuments, string actSerieNumber, List<IdentityDocumentType> documentTypes, Inspectorate currentInspectorate, Inspector currentInspector)
        {
            // No removeCommas is passed, so the printer's default of false keeps commas in the
            // juridical address.
            PrintDeclarationInspectionCheckupPerson(@"Бланки\Заявление на проведение ТО для юр. лиц на одну машину.dot", carView, null, person, carOwnershipDocuments, paymentDocuments, actSerieNumber, null, documentTypes, currentInspectorate, currentInspector);
        }

        /// <summary>
        /// Печать заявления на проведение осмотра ТС для физ. лиц (несколько авто)
        /// </summary>
        public static void PrintDeclarationInspectionCheckupPhysicalPersonGroupCar(List<CarView> cars, Person person, List<PaymentDocument> paymentDocuments, List<string> actSerieNumberList, List<IdentityDocumentType> documentTypes, Inspectorate currentInspectorate, Inspector currentInspector, bool removeCommas)
        {
            // carView is null here, so every single-car bookmark (region, year, GRZ, engine)
            // receives null, and the certificate and act bookmarks receive " ". Ownership
            // documents are null as well, which leaves the ownership text empty.
            PrintDeclarationInspectionCheckupPerson(@"Бланки\Заявление на проведение ТО для физ. лиц на группу машин.dot", null, cars, person, null, paymentDocuments, null, actSerieNumberList, documentTypes, currentInspectorate, currentInspector, removeCommas: removeCommas);
        }

        /// <summary>
        /// Печать заявления на проведение осмотра ТС для юр. лиц (несколько авто)
        /// </summary>
        public static void PrintDeclarationInspectionCheckupJuridicalPersonGroupCar(List<CarView> cars, Person person, List<PaymentDocument> paymentDocuments, List<string> actSerieNumberList, List<IdentityDocumentType> documentTypes, Inspectorate currentInspectorate, Inspector currentInspector)
        {
            PrintDeclarationInspectionCheckupPerson(@"Бланки\Заявление на проведение ТО для юр. лиц на группу машин.dot", null, cars, person, null, paymentDocuments, null, actSerieNumberList, documentTypes, currentInspectorate, currentInspector);
        }

        #region Печать списков пустых ЗАЯВЛЕНИЙ, #33796

        /// <summary>
        /// Печать заявления на проведение ТО. Печать одной пустой страницы (одно ТС)
        /// </summary>
        public static void PrintDeclarationInspectionCheckupPersonOneCarEmpty(string typeReport)
        {
            // WordHelper.PrintEmptyTemplate receives the template path and a handler typed as
            // taking the document and the application as objects. The handler casts them to Word's
            // _Document and _Application.
            WordHelper.PrintEmptyTemplate(typeReport, PrintDeclarationInspectionCheckupPersonOneCarEmptyHandler);
        }

        /// <summary>
        /// Печать заявления на проведение ТО. Печать пустых страниц (группа ТС)
        /// </summary>
        public static void PrintDeclarationInspectionCheckupPersonGroupCarEmpty(string typeReport)
        {
            WordHelper.PrintEmptyTemplate(typeReport, PrintDeclarationInspectionCheckupPersonGroupCarEmptyHandler);
        }

        /// <summary>
        /// Walks every bookmark of the document, and for one named PAYMENTS1 in any letter case it
        /// selects it and types the same blank payment pattern the filled form falls back to when
        /// no payment text exists.
        /// </summary>
        private static void PrintDeclarationInspectionCheckupPersonOneCarEmptyHandler(object oDoc, object oWord)
        {
            foreach (Bookmark bookmark in ((_Document)oDoc).Bookmarks)
            {
                if (string.Equals("PAYMENTS1", bookmark.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    bookmark.Select();
                    ((_Application)oWord).Selection.TypeText(string.Format("№ _______________ от \"_____\" _____ 20_____г."));
                }
            }
        }

        /// <summary>
        /// Reuses the one-car handler for the payment placeholder, then adds three empty rows to
        /// the table indexed by Tables.Count. That is the same table index the filled group form
        /// writes its car rows into.
        /// </summary>
        private static void PrintDeclarationInspectionCheckupPersonGroupCarEmptyHandler(object oDoc, object oWord)
        {
            PrintDeclarationInspectionCheckupPersonOneCarEmptyHandler(oDoc, oWord);
            for (var i = 0; i < 3; i++)
            {
                WordHelper.AddRowTable(oDoc, ((_Document)oDoc).Tables.Count);
            }
        }

        #endregion

        #region Печать списков заявлений

        /// <summary>
        /// Печать заявления на проведение ТО
        /// </summary>
        public static void PrintDeclarationInspectionCheckupPerson(string typeReport, CarView carView, List<CarView> cars, Person person,
            ICollection<OwnershipDocument> carOwnershipDocuments, List<PaymentDocument> paymentDocuments, string actSerieNumber, List<string> actSerieNumberList, List<IdentityDocumentType> documentTypes, Inspectorate currentInspectorate, Inspector currentInspector, bool removeCommas = false)
        {
            // Null car or act lists count as zero. Either zero disables both the amount counter
            // and the table loop, since both loops run only while the index is below both counts.
            var carsCount = cars != null ? cars.Count : 0;
            var actListCount = actSerieNumberList != null ? actSerieNumberList.Count : 0;
            // The date is read once, so the day, month and year in DAY_MONTH_YEAR all come from
            // the same moment.
            var date = DateTime.Now;
            // Every WordHelper call below writes into this oWord/oDoc pair. ReleaseWord at the
            // very end is the only release call in the method.
            var oWord = WordHelper.OpenWorkbook();
            var oDoc = WordHelper.GetDoc(typeReport, ref oWord);

            var email = person.Email;
            var inn = person.Inn;
            var ogrn = string.Empty;
            var currentFullnameFl = string.Empty;
            var empoweredSurnameFl = string.Empty;
            var empoweredFirstnameFl = string.Empty;
            var empoweredMiddlenameFl = string.Empty;
            var authorityDocumentNumberFl = string.Empty;
            var authorityDocumentIssuedFl = string.Empty;
            DateTime? authorityDocumentIssueDateFl = null;
            var empoweredSurnameUl = string.Empty;
            var empoweredFirstnameUl = string.Empty;
            var empoweredMiddlenameUl = string.Empty;
            var empoweredPost = string.Empty;
            var empoweredIdentityDocumentType = string.Empty;
            var empoweredIdentityDocumentNumber = string.Empty;
            DateTime? empoweredIdentityDocumentIssueDate = null;
            var empoweredIdentityDocumentIssued = string.Empty;
            var supervisorSurname = string.Empty;
            var supervisorFirstname = string.Empty;
            var supervisorMiddlename = string.Empty;
            var zipcode = person.ZipCode;
            var fullAddress = person.FullAddress;
            var phone = person.PhoneNumber;

            // When person is neither a PhysicalPerson nor a JuridicalPerson, OGRN, full name and
            // all spokesman parts stay empty strings.
            if (person is PhysicalPerson)
            {
                var physicalPerson = person as PhysicalPerson;
                ogrn = physicalPerson.Ogrnip;
                currentFullnameFl = physicalPerson.Fullname;
                empoweredSurnameFl = physicalPerson.EmpoweredSurname;
                empoweredFirstnameFl = physicalPerson.EmpoweredFirstname;
                empoweredMiddlenameFl = physicalPerson.EmpoweredMiddlename;
                authorityDocumentNumberFl = physicalPerson.EmpoweredAuthorityDocumentNumber;
                authorityDocumentIssuedFl = physicalPerson.EmpoweredAuthorityDocumentIssued;
                authorityDocumentIssueDateFl = physicalPerson.EmpoweredAuthorityDocumentIssueDate;
            }

            // The juridical full name also goes into currentFullnameFl, so FULL_NAME and
            // FULL_NAME2 serve both kinds of person.
            if (person is JuridicalPerson)
            {
                var juridicalPerson = person as JuridicalPerson;
                ogrn = juridicalPerson.Ogrn;
                currentFullnameFl = juridicalPerson.Fullname;
                empoweredSurnameUl = juridicalPerson.EmpoweredSurname;
                empoweredFirstnameUl = juridicalPerson.EmpoweredFirstname;
                empoweredMiddlenameUl = juridicalPerson.EmpoweredMiddlename;
                empoweredPost = juridicalPerson.EmpoweredPost;
                // An attached document type object takes priority. Otherwise the name is looked up
                // by id in documentTypes, and a null list or a missing id gives null, which later
                // prints as a bare ",".
                if (juridicalPerson.EmpoweredIdentityDocumentType != null)
                {
                    empoweredIdentityDocumentType = juridicalPerson.EmpoweredIdentityDocumentType.Name;                    
                }
                else if (juridicalPerson.EmpoweredIdentityDocumentType_Id != null)
                {
                    empoweredIdentityDocumentType = documentTypes?.FirstOrDefault(x => x.Id == juridicalPerson.EmpoweredIdentityDocumentType_Id)?.Name;
                }
                empoweredIdentityDocumentNumber = juridicalPerson.EmpoweredIdentityDocumentNumber;
                empoweredIdentityDocumentIssueDate = juridicalPerson.EmpoweredIdentityDocumentIssueDate;
                empoweredIdentityDocumentIssued = juridicalPerson.EmpoweredIdentityDocumentIssued;
                supervisorSurname = juridicalPerson.SupervisorSurname;
                supervisorFirstname = juridicalPerson.SupervisorFirstname;
                supervisorMiddlename = juridicalPerson.SupervisorMiddlename;
            }

            // A null inspectorate writes null into both name bookmarks instead of throwing.
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "INSP_NAME", currentInspectorate?.LongPrintName);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "INSP_NAME2", currentInspectorate?.LongPrintName);

            // Builds "Surname F.M." from the first letters of the inspector's first and middle
            // names. A missing name leaves its slot empty, for example a surname S alone gives "S
            // ..", which then goes through RemoveSeparatorsIfEmpty.
            var shotInspectorComplete = StringParser.RemoveSeparatorsIfEmpty(
                    string.Format(
                        "{0} {1}.{2}.",
                        currentInspector?.Surname,
                        string.IsNullOrEmpty(currentInspector?.Firstname) ? string.Empty : currentInspector.Firstname[0].ToString(),
                        string.IsNullOrEmpty(currentInspector?.Middlename) ? string.Empty : currentInspector.Middlename[0].ToString()));

            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "INSPECTOR", shotInspectorComplete);
            // SUM_TS is the size of the car list, so it is 0 on one-car forms, which pass no list.
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "SUM_TS", carsCount.ToString());
            // The date text is the two-digit day, the month word from StringMonth (an empty string
            // if it returns null) and the four-digit year, separated by spaces.
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "DAY_MONTH_YEAR",
                string.Format("{0} {1} {2}", string.Format("{0:dd}", date),
                    StringMonth.GetStringMonth(date) ?? "",
                    string.Format("{0:yyyy}", date)));
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "OGRN", ogrn);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "INN", inn);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "EMAIL", email);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "INDEX", zipcode);

            // Commas are removed only when removeCommas is true. This version goes to ADDRESS_LIVE
            // and ADRESS_LIVE2 with lengths 45 and 35, while the SetTemplateAuto pass near the end
            // writes the unmodified fullAddress into ADDRESS_LIVE again.
            var fullAddressImage = ReportHelper.RemoveCommas(fullAddress, removeCommas);

            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "ADDRESS_LIVE", fullAddressImage, 45, wideTable: true);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "ADRESS_LIVE2", fullAddressImage, 35, wideTable: true);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "FULL_NAME", currentFullnameFl);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "FULL_NAME2", currentFullnameFl, 25, wideTable: true);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "PHONE", phone);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "PHONE2", phone);

            // Each missing document part becomes a bare ",", so the field positions stay fixed.
            // Surname S and first name N with nothing else give "S N,,,", and a complete record
            // gives "S N M, number, issuer, dd.MM.yyyy", before RemoveSeparatorsIfEmpty and Trim.
            var spokesmanTitleFl =
                StringParser.RemoveSeparatorsIfEmpty(
                    string.Format(
                        "{0}{1}{2}{3}{4}{5}",
                        empoweredSurnameFl,
                        !string.IsNullOrEmpty(empoweredFirstnameFl) ? " " + empoweredFirstnameFl : string.Empty,
                        !string.IsNullOrEmpty(empoweredMiddlenameFl) ? " " + empoweredMiddlenameFl : string.Empty,
                        !string.IsNullOrEmpty(authorityDocumentNumberFl)
                            ? ", " + authorityDocumentNumberFl
                            : ",",
                        !string.IsNullOrEmpty(authorityDocumentIssuedFl)
                            ? ", " + authorityDocumentIssuedFl
                            : ",",
                        authorityDocumentIssueDateFl != null
                            ? string.Format(", {0:dd.MM.yyyy}", authorityDocumentIssueDateFl)
                            : ","));
            spokesmanTitleFl = spokesmanTitleFl.Trim();

            // For a juridical person every physical part is empty. The juridical spokesman string
            // is written to the same SPOKESMAN name by SetTemplateAuto further down.
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "SPOKESMAN", spokesmanTitleFl, 50, wideTable: true);

            // Short form of the physical spokesman's name with initials, built the same way as the
            // inspector's short name.
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "SPOKESMAN3",
                StringParser.RemoveSeparatorsIfEmpty(
                    string.Format(
                        "{0} {1}.{2}.",
                        empoweredSurnameFl,
                        string.IsNullOrEmpty(empoweredFirstnameFl) ? string.Empty : empoweredFirstnameFl[0].ToString(),
                        string.IsNullOrEmpty(empoweredMiddlenameFl) ? string.Empty : empoweredMiddlenameFl[0].ToString())));

            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "POSITION2", empoweredPost);

            // Only the juridical branch sets supervisor names, so HEAD_NAME gets only the
            // separators for a physical person, before RemoveSeparatorsIfEmpty.
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "HEAD_NAME",
                StringParser.RemoveSeparatorsIfEmpty(
                    string.Format(
                        "{0} {1}.{2}.",
                        supervisorSurname,
                        string.IsNullOrEmpty(supervisorFirstname) ? string.Empty : supervisorFirstname[0].ToString(),
                        string.IsNullOrEmpty(supervisorMiddlename) ? string.Empty : supervisorMiddlename[0].ToString())));

            // With a null carView (group forms) the null-conditional chain yields null for each of
            // these bookmarks, including the padded GRZ number.
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "CODE_REGION", carView?.GrzRegion.ToString());
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "YAER_ISSUE", carView?.IssueYear.ToString());
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "FACTORY_NUM", carView?.WorkNumber);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "ENGINE_NUM", carView?.EngineNumberText);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "GRZ_SERIA", carView?.GrzSerie);
            // The GRZ number is padded to four digits, so a parsed 72 prints as "0072".
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "GRZ_NUM", carView?.GrzNumber.ToString().PadLeft(4, '0'));

            // The certificate value is split at the first space into a series and a number. "АА
            // 123456" gives "АА" and "123456". A non-blank value without a space prints a single
            // space as the number. A blank value prints single spaces in both
            // bookmarks.
            var sertificateSerieNumberArr = string.IsNullOrWhiteSpace(carView?.CheckupSerieNumber)
                ? new string[2] { " ", " " }
                : carView.CheckupSerieNumber.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);

            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "SERTIFICATE_SERIA", sertificateSerieNumberArr[0]);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "SERTIFICATE_NUM", sertificateSerieNumberArr.Length > 1 ? sertificateSerieNumberArr[1] : " ");

            // The act number follows the same split rule as the certificate above. A group form
            // passes a null actSerieNumber, so both act bookmarks print " ".
            var actSerieNumberArr = string.IsNullOrWhiteSpace(actSerieNumber)
                ? new string[2] { " ", " " }
                : actSerieNumber.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "ACT_SERIA", actSerieNumberArr[0]);
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "ACT_NUM", actSerieNumberArr.Length > 1 ? actSerieNumberArr[1] : " ");

            // Each car within both lists counts once: as a certificate if it has a checkup series
            // number, otherwise as an act if the act entry at the same index is non-empty,
            // otherwise not at all. Cars with certificate, none, none and acts "", "A 1", "" give
            // 1 certificate and 1 act.
            var certCount = 0;
            var actCount = 0;
            for (var j = 0; (j < carsCount) && (j < actListCount); j++)
            {
                if (!string.IsNullOrEmpty(cars[j]?.CheckupSerieNumber))
                {
                    certCount += 1;
                }
                else if (!string.IsNullOrEmpty(actSerieNumberList[j]))
                {
                    actCount += 1;
                }
            }
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "SERTIFICATE_AMOUNT", certCount.ToString());
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "ACT_AMOUNT", actCount.ToString());

            // Многострочный лист заявления ТО
            if (typeReport != null && typeReport == @"Бланки\Заявление на проведение ТО для физ. лиц на группу машин.dot" || typeReport == @"Бланки\Заявление на проведение ТО для юр. лиц на группу машин.dot")
            {
                // The table index is the document's table count. It is passed unchanged to
                // AddRowTable and SetCell for every row.
                var table = ((_Document)oDoc).Tables.Count;
                var index = string.Empty;
                string nameCar;
                string psmString;
                string vinString;

                // prints cars
                var psmSerieNumber = string.Empty;
                // The loop bound is the shorter of the car list and the act list. With five cars
                // and three act entries, only the first three cars are printed.
                for (var i = 0; (i < carsCount) && (i < actListCount); i++)
                {
                    var car = cars[i];
                    psmSerieNumber = string.Empty;
                    // Если VIN и номер кузова одинаковые, то выводим одно значение, иначе вместе (через запятую)
                    nameCar = StringParser.RemoveSeparatorsIfEmpty(car?.CarName + " " + (car?.Mark ?? ""));
                    // psmString holds the GRZ number padded to four digits, or empty when there is
                    // none. It is used only in the registration-plate cell.
                    psmString = car?.GrzNumber == null ? string.Empty : car.GrzNumber.ToString().PadLeft(4, '0');
                    // Work number "W1" with a different VIN "V1" gives "W1, V1". An empty work
                    // number gives the VIN text alone, and an empty VIN text leaves the work
                    // number alone.
                    if (string.Equals(car?.WorkNumber, car?.VINText))
                    {
                        vinString = car?.WorkNumber;
                    }
                    else
                    {
                        vinString = car?.WorkNumber;
                        if (!string.IsNullOrEmpty(vinString))
                        {
                            if (!string.IsNullOrEmpty(car?.VINText))
                            {
                                vinString += ", " + car.VINText;
                            }
                        }
                        else
                        {
                            vinString = car?.VINText;
                        }
                    }

                    // The PSM cell is filled when either the series or the number exists. The
                    // number is padded to six digits, so series "AB" with number 123 prints "AB
                    // 000123".
                    if (!string.IsNullOrWhiteSpace(car?.CurrentPsmSerie) || car?.CurrentPsmNumber != null)
                    {
                        psmSerieNumber = car?.CurrentPsmSerie + " " +
                                         car?.CurrentPsmNumber.ToString().PadLeft(6, '0');
                    }

                    // Добавляем строку в таблицу для очередного авто
                    // Заполняем ячейки. Пример:
                    // № | Наименование и модель ТС | И.г.в. | ГРЗ (гос. рег. знак) | Номер заводской/VIN | Номер двигателя | ПСМ (паспорт самоходной машины) | Номер сертификата или акта
                    var i2 = 0;
                    // A row is added first and then filled. Car i goes to row i + 3, so the first
                    // car lands in row 3, and i2 steps through columns 1 to 8 in the order the
                    // column list above shows.
                    WordHelper.AddRowTable(oDoc, table);
                    WordHelper.SetCell(oDoc, table, i + 3, ++i2, (i + 1).ToString());
                    WordHelper.SetCell(oDoc, table, i + 3, ++i2, nameCar);
                    WordHelper.SetCell(oDoc, table, i + 3, ++i2, car?.IssueYear?.ToString());
                    // Joins region, series and padded number, so 2, "ет" and "7200" give "2 ет
                    // 7200". Trim removes the outer spaces left when the region or the number is
                    // missing.
                    WordHelper.SetCell(oDoc, table, i + 3, ++i2, string.Format("{0} {1} {2}", car?.GrzRegion, car?.GrzSerie, psmString).Trim());
                    WordHelper.SetCell(oDoc, table, i + 3, ++i2, vinString);
                    WordHelper.SetCell(oDoc, table, i + 3, ++i2, car?.EngineNumberText);
                    WordHelper.SetCell(oDoc, table, i + 3, ++i2, psmSerieNumber);
                    index = string.Empty;
                    // The last cell uses the same preference as the amount counter: the car's
                    // certificate series number first, otherwise the act entry at the same index.
                    if (!string.IsNullOrEmpty(car?.CheckupSerieNumber))
                    {
                        index = car.CheckupSerieNumber;
                    }
                    else if (!string.IsNullOrEmpty(actSerieNumberList[i]))
                    {
                        index = actSerieNumberList[i];
                    }
                    WordHelper.SetCell(oDoc, table, i + 3, ++i2, index);
                }
            }

            // Заявление для владельца принадлежащего ему автомобиля в виде одной печатной страницы
            //спикер
            var spokesmanTitleUl =
                StringParser.RemoveSeparatorsIfEmpty(
                    string.Format(
                        "{0}{1}{2}{3}{4}{5}{6}{7}",
                        empoweredSurnameUl,
                        !string.IsNullOrEmpty(empoweredFirstnameUl) ? " " + empoweredFirstnameUl : string.Empty,
                        !string.IsNullOrEmpty(empoweredMiddlenameUl) ? " " + empoweredMiddlenameUl : string.Empty,
                        !string.IsNullOrEmpty(empoweredPost)
                            ? ", " + empoweredPost
                            : ",",
                        !string.IsNullOrEmpty(empoweredIdentityDocumentType)
                            ? ", " + empoweredIdentityDocumentType
                            : ",",
                        !string.IsNullOrEmpty(empoweredIdentityDocumentNumber)
                            ? ", " + empoweredIdentityDocumentNumber
                            : ",",
                        empoweredIdentityDocumentIssueDate != null
                            ? string.Format(", {0:dd.MM.yyyy}", empoweredIdentityDocumentIssueDate)
                            : ",",
                        !string.IsNullOrEmpty(empoweredIdentityDocumentIssued)
                            ? ", " + empoweredIdentityDocumentIssued
                            : ","));
            // The juridical spokesman string has the name followed by post, document type, number,
            // issue date as dd.MM.yyyy and issuer, each missing part replaced by a bare ",". For a
            // physical person every part is empty, giving ",,,,," before RemoveSeparatorsIfEmpty
            // and this Trim.
            spokesmanTitleUl = spokesmanTitleUl.Trim();

            //автомобиль;
            var titleTsFl =
                StringParser.RemoveSeparatorsIfEmpty(carView?.CarName + " " + (carView?.Mark ?? ""));

            //платежи
            var paymentsTitle = string.Empty;
            // A null payment list counts as zero payments. Null entries inside the list are
            // skipped but still count toward paymentCount.
            var paymentCount = paymentDocuments != null ? paymentDocuments.Count : 0;
            var sumPayment = 0;

            if (paymentCount > 0)
            {
                for (int i = 0; i < paymentCount; i++)
                {
                    var paymentDocItem = paymentDocuments[i];
                    if (paymentDocItem != null)
                    {
                        // Each non-null document adds "," when its index is above 0, then "№
                        // number" when a number exists. Two documents numbered 12 and 34 without
                        // dates give "№ 12,№ 34", and a null first entry leaves the next text
                        // starting with ",".
                        paymentsTitle = StringParser.RemoveSeparatorsIfEmpty(paymentsTitle +
                                                                          (i > 0 ? "," : string.Empty) +
                                                                          (!string.IsNullOrEmpty(paymentDocItem.Number)
                                                                              ? "№ " + paymentDocItem.Number
                                                                              : string.Empty));
                        // The date text is appended after RemoveSeparatorsIfEmpty has run, as " от
                        // «dd» month yyyyг.", with the month word coming from StringMonth.
                        if (paymentDocItem.PaymentDate != null)
                        {
                            paymentsTitle +=
                            (" от «" + string.Format($"{paymentDocItem.PaymentDate:dd}") +
                             "» " + StringMonth.GetStringMonth(paymentDocItem.PaymentDate) + " " +
                             string.Format($"{paymentDocItem.PaymentDate:yyyy}г."));
                        }

                        // Convert.ToInt32 rounds a decimal to the nearest integer, with halves
                        // going to the even neighbour, so 100.5 adds 100 and 101.5 adds 102. The
                        // printed total is an int.
                        sumPayment += Convert.ToInt32(paymentDocItem.MoneySum);
                    }
                }
            }

            // " " is printed only for an empty or null list. A list holding only null entries
            // prints "0".
            WordHelper.SetTemplateExcel2003Compatibility(oDoc, oWord, "PAYMENT_SUM",
                paymentCount > 0 ? sumPayment.ToString() : " ");

            paymentsTitle = paymentsTitle.Trim();
            // With no usable number or date, the blank payment pattern is printed instead. It is
            // the same text the empty-template handler types into PAYMENTS1.
            if (string.IsNullOrWhiteSpace(paymentsTitle))
            {
                paymentsTitle = "№ _______________ от \"_____\" _____ 20_____г.";
            }

            //документ на право собственности
            var ownershipStr = string.Empty;
            var ownershipDocItem = 0;
            var ownershipTypeIndexList = new List<int>();
            var ownershipTypeNameList = new List<string>();
            var ownershipCnt = 0;
            int j2;
            // The leasing text is used only when IsInLeasing is true and the end date is not
            // earlier than now. A null IsInLeasing converts to false, and a null end date converts
            // to DateTime.MinValue and fails the comparison.
            if (Convert.ToBoolean(carView?.IsInLeasing) &&
                DateTime.Compare(Convert.ToDateTime(carView?.LeasingEndDate), DateTime.Now) >= 0)
            {
                // Builds "Договор лизинга, number, start, end", with a bare "," for each missing
                // part. This replaces any ownership documents entirely.
                ownershipStr = string.Format(
                    "Договор лизинга{0}{1}{2}",
                    !string.IsNullOrEmpty(carView?.LeasingContractNumber)
                        ? ", " + carView.LeasingContractNumber
                        : ",",
                    carView?.LeasingStartDate != null
                        ? string.Format(", {0:dd.MM.yyyy}", carView.LeasingStartDate)
                        : ",",
                    carView?.LeasingEndDate != null
                        ? string.Format(", {0:dd.MM.yyyy}", carView.LeasingEndDate)
                        : ",");
            }
            else if (carOwnershipDocuments != null)
            {
                // Keeps one document per type name, the one with the latest IssueDate.
                // ownershipTypeNameList holds the distinct names in order of first appearance, and
                // ownershipTypeIndexList holds, at the same position, the index of the chosen
                // document (-1 until one is seen). A null document falls under a null type name.
                ownershipCnt = carOwnershipDocuments.Count;
                if (ownershipCnt > 0)
                {
                    for (j2 = 0; j2 < ownershipCnt; j2++)
                    {
                        var ownershipDocument = carOwnershipDocuments.ElementAt(j2);
                        if (!ownershipTypeNameList.Contains(ownershipDocument?.OwnershipDocumentTypeName))
                        {
                            ownershipTypeNameList.Add(ownershipDocument?.OwnershipDocumentTypeName);
                            ownershipTypeIndexList.Add(-1);
                        }

                        var ownershipTypeOrder = ownershipTypeNameList.IndexOf(ownershipDocument?.OwnershipDocumentTypeName);
                        ownershipDocItem = ownershipTypeIndexList[ownershipTypeOrder];
                        if (ownershipDocItem == -1)
                        {
                            ownershipTypeIndexList[ownershipTypeOrder] = j2;
                        }
                        else
                        {
                            // Only a strictly later date replaces the kept document, so equal
                            // dates keep the earlier one. Null dates compare as DateTime.MinValue
                            // and lose to any real date.
                            if (DateTime.Compare(Convert.ToDateTime(carOwnershipDocuments.ElementAt(ownershipDocItem)?.IssueDate), Convert.ToDateTime(ownershipDocument?.IssueDate)) < 0)
                            {
                                ownershipTypeIndexList[ownershipTypeOrder] = j2;
                            }
                        }
                    }

                    // Documents [A older, B, A newer] give names A, B and indexes 2, 1, so the
                    // text reads "A newer…; B…" in first-appearance order of the types.
                    var ownershipTypeCount = ownershipTypeIndexList.Count();
                    for (var i = 0; i < ownershipTypeCount; i++)
                    {
                        var ownershipDocument = carOwnershipDocuments.ElementAt(ownershipTypeIndexList[i]);

                        ownershipStr = ownershipStr +
                        StringParser.RemoveSeparatorsIfEmpty(
                            string.Format(
                                "{0}{1}{2}{3}{4}",
                                i > 0 ? "; " : string.Empty,
                                ownershipDocument?.OwnershipDocumentTypeName,
                                !string.IsNullOrEmpty(ownershipDocument?.Number)
                                    ? ", " + ownershipDocument.Number
                                    : ",",
                                !string.IsNullOrEmpty(ownershipDocument?.Issued)
                                    ? ", " + ownershipDocument.Issued
                                    : ",",
                                ownershipDocument?.IssueDate != null
                                    ? string.Format(", {0:dd.MM.yyyy}", ownershipDocument.IssueDate)
                                    : ","));
                    }
                    // Collapses "; ;" into ";;" where RemoveSeparatorsIfEmpty left a separator
                    // followed by an empty type name.
                    ownershipStr = ownershipStr.Replace("; ;", ";;");
                }
            }

            //раздел №2 ранее зарег. информ.
            var sectionRegInformStr1 = string.IsNullOrWhiteSpace(carView?.PsmSerie)
                ? @" "
                : "; " + "ПСМ: " + carView.PSMSerieNumber;

            // The PSM part starts with "; " so it can follow the ownership text directly. The SVR
            // part stands alone, and an absent series gives " " in both cases.
            var sectionRegInformStr2 = string.IsNullOrWhiteSpace(carView?.SvrSerie)
                ? @" "
                : "СВР: " + carView.SvrSerie + " " +
                    carView.SvrNumber?.ToString().PadLeft(6, '0');

            var sectionRegInform = string.Empty;
            // An archived car prints ownership documents plus PSM, and any other car prints SVR
            // only. A null carView takes the SVR branch and prints " ".
            sectionRegInform = carView?.IsArchive == true ? ownershipStr + sectionRegInformStr1 : sectionRegInformStr2;

            // This second pass through SetTemplateAuto runs after all the
            // SetTemplateExcel2003Compatibility writes. It reuses the ADDRESS_LIVE and SPOKESMAN
            // names, this time with the unmodified address and the juridical spokesman string.
            WordHelper.SetTemplateAuto(oDoc, oWord, "ADDRESS_LIVE", fullAddress, 3, formatBigSplit: true, wideTable: true);
            //#46759 Отпечатки заявления. Перенести расшифровку должности в столбец с паспортными данными»
            WordHelper.SetTemplateAuto(oDoc, oWord, "SPOKESMAN", spokesmanTitleUl, 2, formatBigSplit: true, wideTable: true);
            WordHelper.SetTemplateAuto(oDoc, oWord, "FULL_NAME_TS", titleTsFl, 2, formatBigSplit: true, wideTable: true);
            WordHelper.SetTemplateAuto(oDoc, oWord, "PAYMENTS", paymentsTitle, 2, formatBigSplit: true, wideTable: true);
            WordHelper.SetTemplateAuto(oDoc, oWord, "PURCHASE_DOCUMENT", StringParser.RemoveSeparatorsIfEmpty(sectionRegInform), 2, formatBigSplit: true, wideTable: true);

            // ReleaseWord runs last, after every bookmark and table cell has been written to oDoc.
            WordHelper.ReleaseWord(oWord, oDoc);
        }

        #endregion
    }
}
