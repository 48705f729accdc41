/*
 * Runs one query through the injected person repository and prints the single person found older
 * than 21, then waits for a key.
 */
using System;
using System.ComponentModel.Composition;
using Learning.MEFII.Console.ObjLifetime.Repositories;

namespace Learning.MEFII.Console.ObjLifetime
{
    public class ProgramManager
    {
        public IRepository<IPerson> PersonRepo { get; set; }

        public ProgramManager(IRepository<IPerson> personRepo)
        {
            this.PersonRepo = personRepo;
        }

        public void SimulateUserAction()
        {
            // With the seeded rows, Anna at 21 fails the filter and Walter at 68 passes, so Walter
            // is printed.
            var person = this.PersonRepo.GetByAge(x => x.Age > 21);
            System.Console.WriteLine("The oldest person in the table is {0} at the tender age of {1}", person.Name, person.Age);
            System.Console.ReadKey();
        }
    }
}
