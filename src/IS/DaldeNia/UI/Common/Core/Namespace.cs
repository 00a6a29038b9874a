namespace IS.DaldeNia.UI.Common.Core
{
}
