/*
 * Windows installer component that installer tools run to set up and remove the SQLServerBooster
 * service. Install creates C:\SQLServerBooster and grants full control on it to the account
 * resolved from SID S-1-1-0. Commit then runs the service executable with "/i", taking its folder
 * from the "name" context parameter. Uninstall stops the SQLSBService service if it is running,
 * runs the same executable with "/u" and only then calls the base uninstall.
 */
namespace SQLServerBooster {
    using System;
    using System.Collections;
    using System.IO;
    using System.ServiceProcess;
    using System.Configuration.Install;
    using System.Diagnostics;
    using System.Security.Permissions;
    using System.Security.Principal;
    using System.Security.AccessControl;

    /// <summary>
    /// RunInstaller(true) lets installer tools find and run this class from the assembly.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class SQLServerBoosterInstaller : Installer {
        // Constantes
        private static readonly string _EXE_SERVICE_NAME = @"\SQLServerBoosterService.exe";
        /// <summary>
        /// Must match the name the service registers under, or Uninstall stops nothing.
        /// </summary>
        private static readonly string _SERVICE_NAME = "SQLSBService";
        private static readonly string _APPLICATION_DATABASE_FOLDER_NAME = "SQLServerBooster";
        private static readonly int _ERROR_SERVICE_DOES_NOT_EXIST = 1060;

        // Componentes
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            // The container is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte a Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        public SQLServerBoosterInstaller() {
            // Isso é obrigatório pela sessão de Designer de Componentes Windows
            InitializeComponent();
        }

        public override void Install(IDictionary savedState) {
            var os = Environment.OSVersion;
            var version = os.Version;

            base.Install(savedState);

            try {

                // Both branches carry out the same steps, so the OS check does not change the
                // result.
                if (os.Platform == PlatformID.Win32NT && version.Major >= 6) {

                    // Path.Combine(@"C:\", "SQLServerBooster") gives "C:\SQLServerBooster".
                    if (!Directory.Exists(Path.Combine(@"C:\", _APPLICATION_DATABASE_FOLDER_NAME))) {
                        Directory.CreateDirectory(Path.Combine(@"C:\", _APPLICATION_DATABASE_FOLDER_NAME));
                    }

                    var siAuth = new SecurityIdentifier("S-1-1-0"); // (S-1-1-0) Todos
                    // Translate turns the SID into the account name in the system's language,
                    // which is the form the access rule is built from.
                    var ntAccount = (NTAccount)siAuth.Translate(typeof(NTAccount));

                    SetFullPermissionsToDirectoryByGroup(ntAccount.Value, Path.Combine(@"C:\", _APPLICATION_DATABASE_FOLDER_NAME));

                }
                else {

                    if (!Directory.Exists(Path.Combine(@"C:\", _APPLICATION_DATABASE_FOLDER_NAME))) {
                        Directory.CreateDirectory(Path.Combine(@"C:\", _APPLICATION_DATABASE_FOLDER_NAME));
                    }

                    var siAuth = new SecurityIdentifier("S-1-1-0"); // (S-1-1-0) Todos
                    var ntAccount = (NTAccount)siAuth.Translate(typeof(NTAccount));

                    SetFullPermissionsToDirectoryByGroup(ntAccount.Value, Path.Combine(@"C:\", _APPLICATION_DATABASE_FOLDER_NAME));
                }

            }
            catch {
                // A bare throw keeps the original stack trace, so the installer sees the real
                // error and can roll back.
                throw;
            }
        }

        public override void Commit(IDictionary savedState) {
            base.Commit(savedState);

            try {
                // With name = "C:\App", the path becomes "C:\App\SQLServerBoosterService.exe". The
                // parameter value must not end with a backslash.
                var path = Context.Parameters["name"] + _EXE_SERVICE_NAME;
                // The process is started but not waited on. Only its handle is released, and the
                // null check covers a start that returns no Process.
                Process.Start(path, "/i")?.Dispose();
            }
            catch (Exception) {
                throw;
            }
        }

        public override void Rollback(IDictionary savedstate) {
            base.Rollback(savedstate);
        }

        // Desinstala o serviço
        public override void Uninstall(IDictionary savedState) {
            try {
                using (var sc = new ServiceController(_SERVICE_NAME)) {
                    // Serviço não registrado (ou já removido): não há o que parar
                    ServiceControllerStatus status;
                    // For a service that is not registered, reading Status throws
                    // InvalidOperationException wrapping Win32 error 1060. That case counts as
                    // Stopped, so uninstall goes on.
                    try {
                        status = sc.Status;
                    }
                    catch (InvalidOperationException e) when ((e.InnerException as System.ComponentModel.Win32Exception)?.NativeErrorCode == _ERROR_SERVICE_DOES_NOT_EXIST) {
                        status = ServiceControllerStatus.Stopped;
                    }
                    if (status != ServiceControllerStatus.Stopped) {
                        // Status is read again, so Stop is not sent to a service already stopping.
                        // WaitForStatus throws if the service has not stopped within 120 seconds,
                        // which aborts the uninstall.
                        if (sc.Status != ServiceControllerStatus.StopPending) sc.Stop();
                        sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(120));
                    }
                }
                var path = Context.Parameters["name"] + _EXE_SERVICE_NAME;
                Process.Start(path, "/u")?.Dispose();
            }
            catch (Exception) {
                throw;
            }

            // Reached only when stopping and starting "/u" raised no exception.
            base.Uninstall(savedState);
        }

        /// <summary>
        /// Returns false, without writing anything to disk, if either rule change reports it was
        /// not applied.
        /// </summary>
        private static bool SetFullPermissionsToDirectoryByGroup(string Group, string DirectoryPath) {
            try {
                #region Instanciar o FileSystemRights
                FileSystemRights FileSystemRight = FileSystemRights.FullControl;
                #endregion

                #region Adicionar o novo Access Rule FileSystemAccessRule na pasta
                // First rule: InheritanceFlags.None limits it to the folder itself.
                FileSystemAccessRule AccessRule = new FileSystemAccessRule(
                                    Group, FileSystemRight,
                                    System.Security.AccessControl.InheritanceFlags.None,
                                    PropagationFlags.NoPropagateInherit,
                                    AccessControlType.Allow);

                DirectoryInfo directoryInfo = new DirectoryInfo(DirectoryPath);
                DirectorySecurity directorySecurity = directoryInfo.GetAccessControl(AccessControlSections.Access);
                bool Created = false;

                // Set replaces the group's existing allow rules on the folder with this one.
                directorySecurity.ModifyAccessRule(AccessControlModification.Set, AccessRule, out Created);
                if (!Created) return false;

                // Second rule: InheritOnly with container and object inheritance gives full
                // control to subfolders and files but not to the folder. The two rules together
                // cover the whole tree.
                AccessRule = new FileSystemAccessRule(
                                    Group, FileSystemRight,
                                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                    PropagationFlags.InheritOnly,
                                    AccessControlType.Allow);

                // Add merges this rule with the one set above instead of replacing it.
                directorySecurity.ModifyAccessRule(AccessControlModification.Add, AccessRule, out Created);
                if (!Created) return false;
                #endregion

                #region Aplicar as alterações
                // Until this call the rules exist only in the in-memory DirectorySecurity. Here
                // they are written to the folder.
                directoryInfo.SetAccessControl(directorySecurity);
                #endregion

                #region Instanciar o retorno como verdadeiro
                return true;
                #endregion
            }
            catch {
                throw;
            }
        }
    }
}
