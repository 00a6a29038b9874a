/*
 * Kinds of universal owner query: plain by owner, or by owner from CYNODOR. UniversalQueryByOwner
 * is 0, so it is the default value.
 */
using System.Data.Entity;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.NSI;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson
{
    public enum TypeUniversalQuery
    {
        UniversalQueryByOwner,
        UniversalQueryByOwnerFromCYNODOR,
    }
}
