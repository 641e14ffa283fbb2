using System;
using System.Diagnostics;
using System.IO;

namespace CaptureCommandOutput
{
    /// <summary>
    /// Command-line bridge: args[0] names the command and the remaining args are passed as strings
    /// to ZALROZA.exe. Every command writes its result to ResponseY2.Txt in the tool folder.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            //Pour Masquer la boite de dialoque à l'éxecution 
            Process Proo = Process.GetCurrentProcess();
            Proo.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            Proo.StartInfo.CreateNoWindow = true;
            // An unrecognised command matches no case, so nothing runs and no response file is
            // written. Too few arguments for a known command throws IndexOutOfRangeException
            // before ZALROZA.exe is started.
            switch (args[0])
            {
                case "PerformCountrySearch":
                    PerformCountrySearch(args[1], args[2]);
                    break;
                case "Getthresholdamount":
                    Getthresholdamount(args[1]);
                    break;
                case "VerifyThresholdAmount":
                    VerifyThresholdAmount(args[1], args[2]);
                    break;
                case "PerformBRTSearch":
                    // Argument order differs here: the tool folder comes last, after amount,
                    // refund and card number.
                    PerformBRTSearch(args[1], args[2], args[3], args[4]);
                    break;
                case "GetRefundAmount":
                    GetRefundAmount(args[1], args[2], args[3], args[4]);
                    break;
                case "CallRefund":
                    // The tool folder is the second argument here, not the first.
                    CallRefund(args[1], args[2], args[3], args[4], args[5]);
                    break;
                case "GetVatOffFees":
                    GetVatOffFees(args[1], args[2]);
                    break;
                case "Reprint":
                    Reprint(args[1], args[2]);
                    break;
                case "Void":
                    Void(args[1], args[2]);
                    break;
            }
            // Kill ends this process at once, so nothing after the switch may be relied on to run.
            Proo.Kill();
        }

        public static void Reprint(string chemin, string VoucherID)
        {
            string output = string.Empty;
            Process testProcess = new Process();
            testProcess.StartInfo.WorkingDirectory = chemin;
            testProcess.StartInfo.FileName = Path.Combine(chemin, "ZALROZA.exe");
            // The argument string repeats "ZALROZA.exe" as its first token. Every command keeps this
            // form, so the tool gets the same argument layout each time.
            testProcess.StartInfo.Arguments = "ZALROZA.exe -Reprint:" + VoucherID;  // command passed to ZALROZA.EXE
            testProcess.StartInfo.RedirectStandardOutput = true;
            testProcess.StartInfo.UseShellExecute = false; // obligatoire pour lire les sortie
            testProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//pour masque fenêtre 
            testProcess.StartInfo.CreateNoWindow = true;// masque la fenettre  
            testProcess.Start();
            // The output is read to its end before waiting for the exit, so a child writing more than
            // the pipe holds is never left blocked; the file holds the tool's complete output.
            using (var reader = testProcess.StandardOutput)
            {
                output = reader.ReadToEnd();// recupère la sortie standard
            }
            testProcess.WaitForExit();
            SaveFiletext(chemin, output);
        }
        public static void Void(string chemin, string VoucherID)
        {
            string output = string.Empty;
            Process testProcess = new Process();
            testProcess.StartInfo.WorkingDirectory = chemin;
            testProcess.StartInfo.FileName = Path.Combine(chemin, "ZALROZA.exe");
            testProcess.StartInfo.Arguments = "ZALROZA.exe -Void:" + VoucherID;  // command passed to ZALROZA.EXE
            testProcess.StartInfo.RedirectStandardOutput = true;
            testProcess.StartInfo.UseShellExecute = false; // obligatoire pour lire les sortie
            testProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//pour masque fenêtre 
            testProcess.StartInfo.CreateNoWindow = true;// masque la fenettre  
            testProcess.Start();
            using (var reader = testProcess.StandardOutput)
            {
                output = reader.ReadToEnd();// recupère la sortie standard
            }
            testProcess.WaitForExit();
            // Void can finish without printing anything. In that case the exit code, for example
            // "0", is written instead, so the response file is never left blank for this command.
            if (output==""){
               output = Convert.ToString(testProcess.ExitCode);
            }
            
            SaveFiletext(chemin, output);
        }

        /// <summary>
        /// Only Invoice1.xml in the tax-free folder is sent, whatever other invoices exist.
        /// </summary>
        public static void GetVatOffFees(string chemin, string taxfreefolder)// Offre le montant TTC des frais d’émission
        {
            string output = string.Empty;
            Process testProcess = new Process();
            testProcess.StartInfo.WorkingDirectory = chemin;
            testProcess.StartInfo.FileName = Path.Combine(chemin, "ZALROZA.exe");
            // Only the folder is quoted and the file name follows the closing quote. For example,
            // a folder of C:\tf gives -FileName:"C:\tf"\Invoice1.xml.
            testProcess.StartInfo.Arguments = "ZALROZA.exe -Command:GVF -FileName:\"" + taxfreefolder + "\"" + Path.DirectorySeparatorChar + "Invoice1.xml";  // command passed to ZALROZA.EXE
            testProcess.StartInfo.RedirectStandardOutput = true;
            testProcess.StartInfo.UseShellExecute = false; // obligatoire pour lire les sortie
            testProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//pour masque fenêtre 
            testProcess.StartInfo.CreateNoWindow = true;// masque la fenettre  
            testProcess.Start();
            using (var reader = testProcess.StandardOutput)
            {
                output = reader.ReadToEnd();
            }
            testProcess.WaitForExit();
            SaveFiletext(chemin, output);
        }
        /// <summary>
        /// Issues a refund over Invoice1.xml to InvoiceN.xml, where N comes from nbr.
        /// </summary>
        public static void CallRefund(string Refund, string chemin, string nbr, string taxfreefolder, string voucherformula)
        {
            string output = string.Empty;
            string fichier = string.Empty;
            string taxf = string.Empty;
            // An empty voucherformula leaves out the -VoucherFormula switch entirely.
            if (voucherformula != "")
            {
                taxf = "-VoucherFormula:" + voucherformula;
            }
            Process testProcess = new Process();
            testProcess.StartInfo.WorkingDirectory = chemin;
            testProcess.StartInfo.FileName = Path.Combine(chemin, "ZALROZA.exe");
            // int.Parse throws on a non-numeric nbr. Zero or a negative value skips the loop, so
            // no -FileName switch is sent.
            int monInt = int.Parse(nbr);
            for (int i = 1; i <= monInt; i++)
            {
                // Each file switch starts with a space, which separates it from the -Refund value.
                // For example, nbr=2 gives -FileName:"folder"\Invoice1.xml
                // -FileName:"folder"\Invoice2.xml followed by a trailing space.
                fichier = fichier + " -FileName:\"" + taxfreefolder + "\"" + Path.DirectorySeparatorChar + "Invoice" + i + ".xml ";

            }
            // taxf is appended straight after fichier. It relies on the trailing space added in
            // the loop, or it is just appended when nbr is zero.
            testProcess.StartInfo.Arguments = "ZALROZA.exe -Refund:" + Refund + fichier + taxf; // command passed to ZALROZA.EXE
            testProcess.StartInfo.RedirectStandardOutput = true;
            testProcess.StartInfo.UseShellExecute = false; // obligatoire pour lire les sortie
            testProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//Masque la fenêtre 
            testProcess.StartInfo.CreateNoWindow = true; // masque le DOS
            testProcess.Start();
            using (var reader = testProcess.StandardOutput)
            {
                output = reader.ReadToEnd();// recupère la sortie standard
            }
            testProcess.WaitForExit();
            SaveFiletext(chemin, output);
        }
        /// <summary>
        /// Asks for the refund amount on Invoice1.xml only, using the given refund mode and
        /// optional voucher formula.
        /// </summary>
        public static void GetRefundAmount(string chemin, string Refund, string taxfreefolder, string voucherformula) //Récupérer New VAT
        {
            string output = string.Empty;
            string taxf = string.Empty;
            // An empty voucherformula sends no -VoucherFormula switch. The two spaces before taxf
            // are still sent.
            if (voucherformula != "")
            {
                taxf = "-VoucherFormula:" + voucherformula;
            }
            Process testProcess = new Process();
            testProcess.StartInfo.WorkingDirectory = chemin;
            testProcess.StartInfo.FileName = Path.Combine(chemin, "ZALROZA.exe");
            testProcess.StartInfo.Arguments = "ZALROZA.exe -Command:GRA -Refund:" + Refund + " -FileName:\"" + taxfreefolder + "\"" + Path.DirectorySeparatorChar + "Invoice1.xml " + " " + taxf;
            testProcess.StartInfo.RedirectStandardOutput = true;
            testProcess.StartInfo.UseShellExecute = false; // obligatoire pour lire les sortie
            testProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//Masque la fenêtre 
            testProcess.StartInfo.CreateNoWindow = true; // masque le DOS
            testProcess.Start();
            using (var reader = testProcess.StandardOutput)
            {
                output = reader.ReadToEnd();// recupère la sortie standard
            }
            testProcess.WaitForExit();
            SaveFiletext(chemin, output);
        }

        public static void PerformBRTSearch(string GrossAmount, string refund, string Cardnumber, string chemin)
        {
            string output = string.Empty;
            Process testProcess = new Process();
            testProcess.StartInfo.WorkingDirectory = chemin;
            testProcess.StartInfo.FileName = Path.Combine(chemin, "ZALROZA.exe");
            // A non-empty GrossAmount wins and is sent as -Item. Only when it is empty is refund
            // sent as -Refund instead; the two are never sent together.
            if (GrossAmount != "")
            {
                testProcess.StartInfo.Arguments = "ZALROZA.exe -Command:PBS -CardNumber:" + Cardnumber + " -Item:" + GrossAmount;
            }
            else
            {
                testProcess.StartInfo.Arguments = "ZALROZA.exe -Command:PBS -CardNumber:" + Cardnumber + " -Refund:" + refund;
            }
            testProcess.StartInfo.RedirectStandardOutput = true;
            testProcess.StartInfo.UseShellExecute = false; // obligatoire pour lire les sortie
            testProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//pour masque fenêtre 
            testProcess.StartInfo.CreateNoWindow = true;// masque la fenettre  
            testProcess.Start();
            using (var reader = testProcess.StandardOutput)
            {
                output = reader.ReadToEnd();
            }
            testProcess.WaitForExit();
            SaveFiletext(chemin, output);
        }
        public static void VerifyThresholdAmount(string GrossAmount, string chemin)
        {
            string output = string.Empty;
            Process testProcess = new Process();
            testProcess.StartInfo.WorkingDirectory = chemin;
            testProcess.StartInfo.FileName = Path.Combine(chemin, "ZALROZA.exe");
            // GrossAmount is passed as text exactly as received, with no parsing or formatting
            // here.
            testProcess.StartInfo.Arguments = "ZALROZA.exe -Command:VTA -Item:" + GrossAmount;  // command passed to ZALROZA.EXE
            testProcess.StartInfo.RedirectStandardOutput = true;
            testProcess.StartInfo.UseShellExecute = false; // obligatoire pour lire les sortie
            testProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//pour masque fenêtre 
            testProcess.StartInfo.CreateNoWindow = true;// masque la fenettre  
            testProcess.Start();
            using (var reader = testProcess.StandardOutput)
            {
                output = reader.ReadToEnd();// recupère la sortie standard
            }
            testProcess.WaitForExit();
            SaveFiletext(chemin, output);
        }
        public static void PerformCountrySearch(string codeiso2, string chemin)
        {
            string output = string.Empty;
            Process testProcess = new Process();
            testProcess.StartInfo.WorkingDirectory = chemin;
            testProcess.StartInfo.FileName = Path.Combine(chemin, "ZALROZA.exe");
            // codeiso2 is appended unquoted, so a value containing spaces splits into extra
            // arguments.
            testProcess.StartInfo.Arguments = "ZALROZA.exe -Command:PerformCountrySearch -Iso:" + codeiso2;
            testProcess.StartInfo.RedirectStandardOutput = true;
            testProcess.StartInfo.UseShellExecute = false; // obligatoire pour lire les sortie
            testProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//pour masque fenêtre 
            testProcess.StartInfo.CreateNoWindow = true;// masque la fenettre 
            testProcess.Start();
            using (var reader = testProcess.StandardOutput)
            {
                output = reader.ReadToEnd();// recupère la sortie standard
            }
            testProcess.WaitForExit();
            SaveFiletext(chemin, output);
        }
        public static void Getthresholdamount(string chemin)// recup "Billing threshold"
        {
            string output = string.Empty;
            Process testProcess = new Process();
            testProcess.StartInfo.WorkingDirectory = chemin;
            testProcess.StartInfo.FileName = Path.Combine(chemin, "ZALROZA.exe");
            // GTA takes no parameters beyond the command itself.
            testProcess.StartInfo.Arguments = "ZALROZA.exe -Command:GTA ";  // command passed to ZALROZA.EXE
            testProcess.StartInfo.RedirectStandardOutput = true;
            testProcess.StartInfo.UseShellExecute = false; // obligatoire pour lire les sortie
            testProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//pour masque fenêtre 
            testProcess.StartInfo.CreateNoWindow = true;// masque la fenettre 
            testProcess.Start();
            using (var reader = testProcess.StandardOutput)
            {
                output = reader.ReadToEnd();// recupère la sortie standard
            }
            testProcess.WaitForExit();
            SaveFiletext(chemin, output);
        }
        /// <summary>
        /// Writes the tool's output to ResponseY2.Txt in the tool folder, replacing any earlier
        /// content. Only the last command's result is ever kept there.
        /// </summary>
        public static void SaveFiletext(string chemin, string output)
        {
            string lcheminFileRep = chemin + "\\" + "ResponseY2.Txt";
            if (!System.IO.File.Exists(lcheminFileRep))//CreateText
            {
                // Creating the file first and then opening a StreamWriter gives the same result as
                // opening it directly. Both branches overwrite rather than append.
                System.IO.File.Create(lcheminFileRep).Dispose();
                using (TextWriter tw = new StreamWriter(lcheminFileRep))
                {
                    // WriteLine adds a line break after the output, so the file is never empty
                    // even when the output is an empty string.
                    tw.WriteLine(output);
                    tw.Close();
                }
            }
            else if (System.IO.File.Exists(lcheminFileRep))
            {
                using (TextWriter tw = new StreamWriter(lcheminFileRep))
                {
                    tw.WriteLine(output);
                    tw.Close();
                }
            }
        }
    }
}
