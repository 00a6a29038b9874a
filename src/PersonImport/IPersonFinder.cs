/*
 * Internal lookup contract that returns a PersonView found by one key, such as Inn, Kpp, Ogrn,
 * passport, name, or name and birth date. The birth date can be given as a nullable date or as a
 * string. Two overloads check whether a juridical or physical person is already stored.
 * ProgresDelegate reports progress as a current position out of a count.
 */
using System;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.NSI.PersonImport
{
    internal interface IPersonFinder
    {
        PersonView FindByInn(string inn);

        PersonView FindByKpp(string kpp);

        PersonView FindByName(string name);

        PersonView FindByNameAndBirthDate(string fullName, DateTime? birthDate);

        PersonView FindByNameAndBirthDate(string fullName, string birthDate);

        PersonView FindByOgrn(string ogrn);

        PersonView FindByPassport(string passpoetSeriaNumber);

        bool IsAlredyExists(JuridicalPerson person);

        bool IsAlredyExists(PhysicalPerson person);
    }

    public delegate void ProgresDelegate(int current, int count);
}
