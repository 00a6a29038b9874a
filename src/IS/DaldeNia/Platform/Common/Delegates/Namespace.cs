namespace IS.DaldeNia.Platform.Common.Delegates
{
}
