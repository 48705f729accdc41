/*
 * Builds MEF containers from convention-based registrations and resolves parts from them. Main
 * first builds a container for the open generic repository and the ITest implementations and runs
 * the resolved ITest. It then builds a second container for the greeting, Test2 and Test
 * registrations and runs Test. InitializeMef scans only the executing assembly with the given
 * conventions and overwrites the container field, so the order of these calls decides which
 * container answers each request.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Registration;
using System.Linq;
using System.Reflection;
using Learning.MEFII.Console.Generics;
using Learning.MEFII.Console.Normal;


namespace Learning.MEFII.Console
{
    class Program
    {
        CompositionContainer container;

        static void Main(string[] args)
        {
            var program = new Program();
            program.RegisterGenericExports();
            var test = program.container.GetExportedValue<ITest>();
            test.Run();
            program.RegisterExports();
            program.container.GetExportedValue<Test>().Run();
        }

        public void RegisterExports()
        {
            var export = new RegistrationBuilder();
            

            //Strongly typed type based reflection
            export
                .ForTypesDerivedFrom<IGreetings>()
                .Export<IGreetings>();

            export
                .ForType<Test2>()
                .Export<ITest>()
                .SetCreationPolicy(CreationPolicy.NonShared);

            export
                .ForType<Test>()
                .ImportProperty<IGreetings>(x => x.Greetings)
                .Export<Test>();

            InitializeMef(export);
        }

        public void RegisterGenericExports()
        {
            var export = new RegistrationBuilder();

            // The open generic registration lets a request for IRepository<Person> be met by a
            // closed PersonRepository<Person>.
            export
                .ForType(typeof(PersonRepository<>))
                .Export(x => x.AsContractType(typeof(IRepository<>)));


            export
                .ForTypesDerivedFrom<ITest>()
                .SelectConstructor(x => x.First(), (param, imp) =>
                {
                    // Each parameter of the first constructor is imported by its declared type,
                    // which is how Test2 receives its IRepository<Person>.
                    imp.AsContractType(param.ParameterType);

                })
                .Export<ITest>();


            InitializeMef(export);
        }

        public void InitializeMef(RegistrationBuilder registeredExports)
        {
            var catalog = new AssemblyCatalog(Assembly.GetExecutingAssembly(), registeredExports);
            var aggregateCatalog = new AggregateCatalog(catalog);

            // DisableSilentRejection makes unsatisfiable imports raise an error on resolution
            // instead of quietly dropping the part.
            container = new CompositionContainer(aggregateCatalog,
                CompositionOptions.DisableSilentRejection | CompositionOptions.IsThreadSafe);

            container.ComposeParts(this);
        }
    }
}
