namespace IS.DaldeNia.UI.Common.Controls.Printing
{
}
