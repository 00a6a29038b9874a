/*
 * Builds the name of a response file from the name of a request file, choosing the rule by the
 * filename variant given to the constructor. The Volgograd and Krasnoyarsk variants swap
 * characters in the request name. Rostov builds a new name from the request date and client
 * options. Any other variant joins a configured file name with the request name, dropping any part
 * before its first underscore.
 */
using System;
using System.Linq;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.UI.NSI.ViewModels.CYNODOR
{
    public class CYNODORFileNameCreater
    {
        private string _cynodorRequestFileName;
        private string _cynodorFileNameVariant;
        private DateTime? _requestDate;

        public CYNODORFileNameCreater(string requestFilename, string cynodorFileNameVariant, DateTime? requestDate)
        {
            _cynodorRequestFileName = requestFilename;
            _cynodorFileNameVariant = cynodorFileNameVariant;
            _requestDate = requestDate;
        }

        public string CreateResponseFilename(bool isConstraint)
        {
            if (_cynodorFileNameVariant == CynodorFileNameVariantConsts.Volgograd)
            {
                // Volgograd replies swap every 'Z' in the request name for 'O', whatever
                // isConstraint is.
                return _cynodorRequestFileName.Replace('Z', 'O');
            }
            // Krasnoyarsk names depend on the flag: constraint replies swap every 'p' for 'u', and
            // other replies swap every 'Z' for 'R'.
            if (_cynodorFileNameVariant == CynodorFileNameVariantConsts.Krasnoyarsk & isConstraint)
            {
                return _cynodorRequestFileName.Replace('p', 'u');
            }
            if (_cynodorFileNameVariant == CynodorFileNameVariantConsts.Krasnoyarsk && !isConstraint)
            {
                return _cynodorRequestFileName.Replace('Z', 'R');
            }
            // A null _requestDate formats as an empty date part in the name built below.
            if (_cynodorFileNameVariant == CynodorFileNameVariantConsts.Rostov)
            {
                //TerrBody 22
                //TerMunicipal 077003
                //RequestIdTO TALTATOR_20131225_22_077003_00001.xml
                if (String.IsNullOrWhiteSpace(ClientOptionManager.CYNODORDepartmentCode))
                {
                    // Without a department code no Rostov name can be built, so the method returns
                    // null instead of a name.
                    return null;
                }

                // For example, a 25.12.2013 request with code 077003 and next number 1 gives
                // TALTATOR_20131225_22_077003_00001. Each call takes the next file number.
                return String.Format("TALTATOR_{0:yyyyMMdd}_22_{1}_{2:00000}", _requestDate, ClientOptionManager.CYNODORDepartmentCode, ClientOptionManager.GetNextCYNODORFileNumber());
            }



            //чтобы не влистал regionCode. например VLG_
            if (_cynodorRequestFileName.Contains("_"))
                return ClientOptionManager.CynodorFileName + _cynodorRequestFileName.Substring(_cynodorRequestFileName.IndexOf("_"));
            else
                return ClientOptionManager.CynodorFileName + _cynodorRequestFileName;
        }
    }
}
