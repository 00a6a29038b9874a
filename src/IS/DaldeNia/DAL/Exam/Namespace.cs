// Пространство имён DAO экзаменов.
namespace IS.DaldeNia.DAL.Exam
{
}
