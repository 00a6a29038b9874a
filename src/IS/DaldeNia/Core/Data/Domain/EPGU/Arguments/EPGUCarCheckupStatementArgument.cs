namespace IS.DaldeNia.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// Аргументы заявления с ЕПГУ на технический осмотр
    /// </summary>
    public class EPGUCarCheckupStatementArgument
    {
        private readonly EPGUCarCheckupStatement _statement;

        /// <summary>
        /// Аргументы заявления
        /// </summary>
        public EPGUCarCheckupStatementArgument(EPGUCarCheckupStatement statement)
        {
            _statement = statement;
        }
    }
}
