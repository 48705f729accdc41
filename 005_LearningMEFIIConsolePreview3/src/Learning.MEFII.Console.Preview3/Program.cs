/*
 * Registers MEF exports by convention rather than by attributes, then resolves the test part from
 * the container and runs it. Main must call RegisterExports before reading the container, because
 * InitializeMef is what creates it. The repository is registered as an open generic, so one
 * registration can serve closed contracts such as IRepository<Person>.
 */
namespace Learning.MEFII.Console.Preview3
{
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.ComponentModel.Composition.Registration;
    using System.Reflection;

    class Program
    {
		private CompositionContainer container;

        static void Main(string[] args)
        {
            var program = new Program();
            program.RegisterExports();

            var test = program.container.GetExportedValue<ITest>();
            test.Run();
        }
		
        public void RegisterExports()
        {
            var registeredExports = new RegistrationBuilder();
            // NonShared gives each import its own new instance instead of one shared across the
            // container.
            registeredExports.ForType(typeof(PersonRepository<>)).Export(builder => builder.AsContractType(typeof(IRepository<>))).SetCreationPolicy(CreationPolicy.NonShared);
            registeredExports.ForType(typeof(Test)).Export(builder => builder.AsContractType(typeof(ITest))).SetCreationPolicy(CreationPolicy.NonShared);

            this.InitializeMef(registeredExports);
        }

        public void InitializeMef(RegistrationBuilder registeredExports)
        {
            var assemblyCatalog = new AssemblyCatalog(Assembly.GetExecutingAssembly(), registeredExports);
            var catalog = new AggregateCatalog(assemblyCatalog);
            // DisableSilentRejection makes a part whose imports cannot be met raise an error
            // instead of being quietly left out; IsThreadSafe lets several threads use the
            // container.
            this.container = new CompositionContainer(catalog, CompositionOptions.DisableSilentRejection | CompositionOptions.IsThreadSafe);

            // Fills any imports declared on this Program instance from the catalog.
            this.container.ComposeParts(this);
        }
    }
}
