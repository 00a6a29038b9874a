namespace IS.DaldeNia.Core.Data.Transform { }
