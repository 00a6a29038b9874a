namespace IS.DaldeNia.UI.Common.Views
{
}
