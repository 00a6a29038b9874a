namespace IS.DaldeNia.UI.Common.ViewModels.Services
{
}
