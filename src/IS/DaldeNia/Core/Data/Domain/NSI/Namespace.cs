namespace IS.DaldeNia.Core.Data.Domain.NSI { }
