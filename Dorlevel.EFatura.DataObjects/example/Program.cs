/*
 * Runs once through the signing-definition repository. It configures the provider, saves a
 * definition for company DEMO2024 and business 1, reads it back for branch 2, writes a log line
 * and prints the definitions listed for this computer.
 */
using System;
using System.Configuration;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Enums;
using Dorlevel.EFatura.DataObjects.Repository;

namespace EFaturaExample
{
    /// <summary>
    /// Saves a signing definition for this computer, reads it back, logs the run and lists the
    /// computer's definitions.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Must run before the repository is created or used, since repositories take their
            // connection and command rewriting from the configured provider.
            ServiceRepository.Configure(ConfigurationManager.AppSettings["EFaturaConnection"], "DORLEVEL", ProviderType.OracleDataAccessClient);
            var repository = new EImzaRepository();

            // S_YEDEK1 carries a JSON DetailSettings list; its one entry gives branch 2
            // (SendBranch) its own user and password.
            repository.Save(new TBLEIMZAREG
            {
                SIRKET = "DEMO2024",
                ISLETME_KODU = 1,
                TEST = false,
                SEAL_USAGE = false,
                KULLANIM_YERI = UsageType.Efatura,
                OldKullanimYeri = UsageType.Efatura,
                INTEGRATOR_USER = "entegrator",
                INTEGRATOR_PASSWORD = "sifre",
                S_YEDEK1 = "{\"DetailSettings\":[{\"User\":\"sube2\",\"Password\":\"p2\",\"SendBranch\":2,\"DownloadBranch\":20}]}"
            });

            // Branch 2 is the SendBranch of the detail entry saved above, so the printed user and
            // integrator branch show what that entry gives branch 2.
            var forBranch2 = repository.Get("", "DEMO2024", 1, 2, UsageType.Efatura);
            Console.WriteLine($"Branch 2 sends as {forBranch2.INTEGRATOR_USER} (integrator branch {forBranch2.INTEGRATOR_BRANCH})");

            // The same static log write that EFaturaRepository.InsertLog forwards to.
            ServiceRepository.InsertLog("EFaturaExample ran on " + Environment.MachineName);
            foreach (var definition in repository.GetAllByComputer())
                Console.WriteLine($"{definition.COMPUTERNAME}: {definition.Label}");
        }
    }
}
