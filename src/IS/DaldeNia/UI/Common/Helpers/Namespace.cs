namespace IS.DaldeNia.UI.Common.Helpers
{
}
