/*
 * Sets up MEF by convention and reads one part back through two of its interfaces. RegisterExports
 * marks Person to be exported under every interface it implements, InitializeMef builds a
 * container over the running assembly, and Main asks that container for IHuman and IMammal.
 * container stays null until InitializeMef assigns it, so RegisterExports must run first.
 */
namespace Learning.MEFII.Console.MultipleInterfaces
{
    using System;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.ComponentModel.Composition.Primitives;
    using System.ComponentModel.Composition.Registration;
    using System.Linq;
    using System.Reflection;
    using Learning.MEFII.Console.MultipleInterfaces.Classes;
    using Learning.MEFII.Console.MultipleInterfaces.Interfaces;

    class Program
    {
        public CompositionContainer container;

        static void Main(string[] args)
        {
            Program p = new Program();
            p.RegisterExports();

            // GetExportedValue throws unless exactly one export matches; Person is the only IHuman
            // export here.
            var human = p.container.GetExportedValue<IHuman>();
            var mammal = p.container.GetExportedValue<IMammal>();

            Console.WriteLine("Human Characteristics Name: {0} Id Number: {1}", human.Name, human.IdNumber);
            Console.WriteLine("Mammal Characteristics No of Legs: {0} Type of Hair: {1}", mammal.NoLegs, mammal.HairType);

            Console.ReadKey();
        }

        public void RegisterExports()
        {
            RegistrationBuilder registeredExports = new RegistrationBuilder();

            registeredExports
                .ForType<Person>()
                .ExportInterfaces();

            InitializeMef(registeredExports);
        }

        public void InitializeMef(RegistrationBuilder registeredExports)
        {
            var catalog = new AssemblyCatalog(Assembly.GetExecutingAssembly(), registeredExports);

            var aggregate = new AggregateCatalog(catalog);

            // DisableSilentRejection makes composition failures throw instead of quietly dropping
            // parts.
            container = new CompositionContainer(aggregate,
                              CompositionOptions.DisableSilentRejection);

            container.ComposeParts(this);
        }
    }
}
