using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.NSI.CarReferences
{
    using Certificate = IS.DaldeNia.Core.Data.Certificate;

    /// <summary>
    /// Марки: перенос двигателя, завода и сертификата из заявки на добавление марки
    /// </summary>
    public class MarkBLL
    {
        private readonly UnitOfWork _context;

        public MarkBLL(List<RoleRight> userRights, UnitOfWork context)
        {
            _context = context;
        }

        /// <summary>
        /// Двигатель марки по заявке: действующая модель с наименованием из заявки или новая модель с мощностью из заявки
        /// </summary>
        public MarkEngineModel PrepareMarkEngineModelFromRequest(Mark mark, AddMarkRequest request)
        {
            var engineModel = _context.DbSet<EngineModel>().FirstOrDefault(x => x.IsActive && x.Name == request.EngineName)
                ?? new EngineModel { Name = request.EngineName, EnginePowerKW = request.EnginePowerKW, EnginePowerLS = request.EnginePowerLS, IsActive = true, Inspectorate_Id = Current.Inspectorate_Id };
            return new MarkEngineModel(true, engineModel.Id, mark.Id, engineModel, mark);
        }

        /// <summary>
        /// Добавляет двигатель из заявки в единицу работы марки
        /// </summary>
        public void ProcessMarkEngineModelFromRequest(MarkEngineModel markEngineModel, long mark_Id)
        {
            _context.Add(markEngineModel);
        }

        /// <summary>
        /// Завод марки по заявке: действующий завод с наименованием и адресом из заявки или новый
        /// </summary>
        public MarkOriginFactory PrepareMarkOriginFactoryFromRequest(Mark mark, AddMarkRequest request)
        {
            var factory = _context.DbSet<OriginFactory>().FirstOrDefault(x => x.IsActive && x.Name == request.OriginFactoryName && x.Address == request.OriginFactoryAdress)
                ?? new OriginFactory(request.OriginFactoryName, request.OriginFactoryAdress, string.Empty, string.Empty, string.Empty, string.Empty, true, Current.Inspectorate_Id, null);
            return new MarkOriginFactory(true, factory.Id, mark.Id, factory, mark);
        }

        /// <summary>
        /// Добавляет завод из заявки в единицу работы марки
        /// </summary>
        public void ProcessMarkOriginFactoryFromRequest(MarkOriginFactory markOriginFactory, long mark_Id)
        {
            _context.Add(markOriginFactory);
        }

        /// <summary>
        /// Сертификат завода марки по заявке: сертификат завода с номером из заявки или новый
        /// </summary>
        public MarkOriginFactoryCertificate PrepareMarkOriginFactoryCertificateFromRequest(MarkOriginFactory markOriginFactory, AddMarkRequest request)
        {
            var factory = markOriginFactory.OriginFactory;
            var certificate = _context.DbSet<Certificate>().FirstOrDefault(x => x.OriginFactory_Id == factory.Id && factory.Id != 0 && x.Number == request.CertificateNumber)
                ?? new Certificate { Number = request.CertificateNumber, IssueDate = request.CertificateIssueDate, OriginFactory = factory, IsActive = true, Inspectorate_Id = Current.Inspectorate_Id };
            return new MarkOriginFactoryCertificate(certificate.Id, markOriginFactory.Id, markOriginFactory, certificate);
        }

        /// <summary>
        /// Добавляет сертификат из заявки в единицу работы марки
        /// </summary>
        public void ProcessMarkOriginFactoryCertificateFromRequest(MarkOriginFactoryCertificate markOriginFactoryCertificate, long markOriginFactory_Id)
        {
            _context.Add(markOriginFactoryCertificate);
        }

        /// <summary>
        /// Привязывает двигатель, завод и сертификат из заявки к сохранённой марке и сохраняет
        /// </summary>
        public void FillFromMarkRequest(long mark_Id, MarkEngineModel markEngineModel, MarkOriginFactory markOriginFactory, MarkOriginFactoryCertificate markOriginFactoryCertificate)
        {
            var mark = _context.Find<Mark>(mark_Id);
            if (markEngineModel != null)
            {
                markEngineModel.Mark = mark;
            }
            if (markOriginFactory != null)
            {
                markOriginFactory.Mark = mark;
            }
            if (markOriginFactoryCertificate != null)
            {
                markOriginFactoryCertificate.MarkOriginFactory = markOriginFactory;
            }
            _context.SaveChanges();
        }
    }
}
