namespace SQLServerBooster {
    using System.Collections;
    using System.Configuration.Install;
    using System.Reflection;
    using System.ServiceProcess;

    /// <summary>
    /// Executável do serviço SQLSBService: /i registra o serviço, /u o remove e,
    /// sem argumento, roda como serviço.
    /// </summary>
    public class SQLServerBoosterService : ServiceBase {
        // Constantes
        private static readonly string _SERVICE_NAME = "SQLSBService";

        public SQLServerBoosterService() {
            ServiceName = _SERVICE_NAME;
        }

        public static void Main(string[] args) {
            if (args.Length == 0) {
                ServiceBase.Run(new SQLServerBoosterService());
                return;
            }

            using (var installer = CreateInstaller()) {
                if (args[0] == "/i") installer.Install(new Hashtable());
                else if (args[0] == "/u") installer.Uninstall(null);
            }
        }

        // Monta os instaladores em código: uma segunda classe [RunInstaller] faria o
        // SQLServerBoosterInstaller rodar de novo (Commit -> /i -> Commit ...)
        private static TransactedInstaller CreateInstaller() {
            var installer = new TransactedInstaller();
            installer.Installers.Add(new ServiceProcessInstaller { Account = ServiceAccount.LocalSystem });
            installer.Installers.Add(new ServiceInstaller { ServiceName = _SERVICE_NAME });
            installer.Context = new InstallContext(null, new[] { "/assemblypath=" + Assembly.GetEntryAssembly().Location });
            return installer;
        }
    }
}
