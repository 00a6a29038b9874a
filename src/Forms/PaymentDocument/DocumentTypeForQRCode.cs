/*
 * Holds a single settable document type name, with no other state or behaviour.
 */
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace IS.DaldeNia.UI.NSI.Forms.PaymentDocument
{
	public class DocumentTypeForQRCode
    {
        public string DocumentTypeName
        {
            get;
            set;
        }
	}
}
