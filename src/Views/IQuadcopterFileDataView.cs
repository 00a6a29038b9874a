/*
 * View listing QuadcopterFile rows. It supplies a data form for quadcopter car records and returns
 * a list of import paths.
 */
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.DTO.NSI;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface IQuadcopterFileDataView : IDataView<QuadcopterFile>
    {
        IExecutableDataForm<QuadcopterCarDTO> QuadcopterCarDataForm { get; }

        List<string> GetImportPath();
    }
}
