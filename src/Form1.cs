/*
 * Works out, when the window is built and after the user picks an executable, whether a local
 * program can be found and whether it and the launcher itself are current, then shows the result
 * in two panels. bouwGUI finds the executable (saved setting first, then a folder search) and
 * reads its file version. It then downloads an encrypted version list, decrypts it with
 * DecryptRJ256, parses it as XML and reduces each side to one scenario string. pasSpotnetGUIaan
 * and pasBSLGUIaan turn those strings into label text and visible buttons, and the other click
 * handlers open web pages or start the executable. A path chosen by hand is kept in user settings,
 * so later runs look there first.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using WindowsFormsApplication1.Properties;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Must run first, because bouwGUI sets properties on the controls that
            // InitializeComponent creates.
            InitializeComponent();

            // Runs synchronously inside the constructor, so the window only appears after the file
            // search and the download have finished.
            bouwGUI();
        }

        private void bouwGUI()
        {
            string scenarioBSL = "";
            string scenarioSpotnet = "";

            // The launcher's own version, compared by exact string equality with the BSL entry of
            // the downloaded list.
            string bslHuidigeVersie = "1.0";
            string bslNieuwsteVersie = "";
            string spotnetNieuwsteVersie = "";
            string spotnetHuidigeVersie = "";

            string spotnetLocatie = zoekSpotnetLocatie();

            // "nospotnetfound" is the not-found value from zoekSpotnetLocatie; the designer starts
            // the button disabled, and it is enabled only when a path was found.
            if (spotnetLocatie != "nospotnetfound")
            {
                startSpotnetButton.Enabled = true;
                spotnetHuidigeVersie = zoekSpotnetVersie(spotnetLocatie);
            }

            string data = "";

            WebClient client = new WebClient();
            try
            {
                byte[] downloadedBytes = client.DownloadData("http://data.launcher-site.example/data");
                data = Encoding.ASCII.GetString(downloadedBytes);
            }
            catch (WebException)
            {
                // Both panels report the failure, and data stays empty, so the decryption block
                // below is skipped.
                scenarioBSL = "onlineerror";
                scenarioSpotnet = "onlineerror";
            }

            // If the download succeeds but returns zero bytes, neither branch sets a scenario;
            // both stay empty, and the panel methods then hide their buttons and leave the labels
            // at "Laden...".
            if (data.Length > 0)
            {
                string encryptionKey = "KEY_PLACEHOLDER_0123456789ABCDEF";
                string encryptionIv = "IV_PLACEHOLDER__0123456789ABCDEF";
                try
                {
                    // A bad base64 string, a failed decryption or invalid XML throws here and is
                    // caught below. A missing program node makes SelectSingleNode return null, so
                    // reading InnerText throws as well.
                    data = DecryptRJ256(encryptionKey, encryptionIv, data);

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(data);
                    XmlNode node;

                    node = doc.SelectSingleNode("/data/program[name='Spotnet']/version");
                    spotnetNieuwsteVersie = node.InnerText;

                    node = doc.SelectSingleNode("/data/program[name='BSL']/version");
                    bslNieuwsteVersie = node.InnerText;
                }
                catch (Exception)
                {
                    //Unreadable data: the version that stays empty gives "onlineerror" below
                }

                // If either version is missing, both panels show the error, even when the other
                // version was read.
                if (spotnetNieuwsteVersie.Length == 0 || bslNieuwsteVersie.Length == 0)
                {
                    scenarioBSL = "onlineerror";
                    scenarioSpotnet = "onlineerror";
                }
                else
                {
                    if (spotnetLocatie == "nospotnetfound")
                        scenarioSpotnet = "nospotnetfound";
                    else
                    {
                        scenarioSpotnet = "newversion";
                        if (spotnetHuidigeVersie == spotnetNieuwsteVersie)
                            scenarioSpotnet = "latestversion";
                        else
                            scenarioSpotnet = "newversion";
                    }

                    if (bslHuidigeVersie == bslNieuwsteVersie)
                        scenarioBSL = "latestversion";
                    else
                        scenarioBSL = "newversion";
                }
            }

            pasSpotnetGUIaan(scenarioSpotnet);
            pasBSLGUIaan(scenarioBSL);
        }

        private string zoekSpotnetLocatie()
        {
            //Try to read location from settings file
            var spotnetLocatie = Settings.Default.spotnetLocatie;
            // File.Exists is false for an empty or null setting, which sends the lookup on to the
            // folder search.
            if (File.Exists(spotnetLocatie))
                return spotnetLocatie;

            //Try to find Spotnet.exe automatically
            spotnetLocatie = FindFile("C:\\Program Files\\Spotnet\\", "Spotnet.exe");
            // FindFile's own not-found value "niksgevonden" is turned into "nospotnetfound", which
            // is the value callers test for.
            if (spotnetLocatie != "niksgevonden")
                return spotnetLocatie;

            //If not successful; return error
            return "nospotnetfound";
        }

        private string zoekSpotnetVersie(string spotnetLocatie)
        {
            FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(spotnetLocatie);

            string spotnetHuidigeVersie = fileInfo.FileVersion;

            return spotnetHuidigeVersie;
        }

        private string FindFile(string startDir, string fileName)
        {
            //Return variable
            string loc = "";

            try
            {
                // Searches every subfolder; a missing start folder or an unreadable subfolder
                // throws and ends in the not-found result.
                string[] spotnetExes = Directory.GetFiles(startDir, fileName, SearchOption.AllDirectories);
                if (spotnetExes.Length > 0)
                {
                    // The loop keeps only the last entry, so matches found in the order A, B
                    // return B.
                    foreach (string spotnetExe in spotnetExes)
                    {
                        //Copy to return variable
                        loc = spotnetExe;
                    }
                    return loc;
                }
                return "niksgevonden";
            }
            catch (Exception)
            {
                return "niksgevonden";
            }
        }

        private void pasSpotnetGUIaan(string scenario)
        {
            // Hides every button first, so a rerun after locating the file clears buttons left
            // over from the previous scenario; any other scenario value leaves the label
            // unchanged.
            meerInformatieSpotnetButton.Visible = false;
            localiseerSpotnetButton.Visible = false;
            downloadSpotnetButton.Visible = false;
            updateSpotnetButton.Visible = false;

            if (scenario == "nospotnetfound")
            {
                spotnetLabel.Text = "Spotnet kon niet op je computer gevonden worden.";
                localiseerSpotnetButton.Visible = true;
                downloadSpotnetButton.Visible = true;
            }

            if (scenario == "newversion")
            {
                spotnetLabel.Text = "Er is een nieuwe versie van Spotnet beschikbaar!";
                updateSpotnetButton.Visible = true;
            }

            if (scenario == "latestversion")
            {
                spotnetLabel.Text = "Je gebruikt de nieuwste versie van Spotnet.";
            }

            if (scenario == "onlineerror")
            {
                spotnetLabel.Text = "De nieuwste versie kon niet bepaald worden.";
                meerInformatieSpotnetButton.Visible = true;
            }
        }

        private void pasBSLGUIaan(string scenario)
        {
            // Same reset as the other panel; this panel has no not-found case.
            meerInformatieBSLButton.Visible = false;
            updateBSLButton.Visible = false;

            if (scenario == "newversion")
            {
                BSLLabel.Text = "Er is een nieuwe versie van Spotnet Launcher beschikbaar!";
                updateBSLButton.Visible = true;
            }

            if (scenario == "latestversion")
            {
                BSLLabel.Text = "Je gebruikt de nieuwste versie van Spotnet Launcher.";
            }

            if (scenario == "onlineerror")
            {
                BSLLabel.Text = "De nieuwste versie kon niet bepaald worden.";
                meerInformatieBSLButton.Visible = true;
            }
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.launcher-site.example/spotnetlauncher/index.php?s=sl&a=h");
        }

        private void bezoekElmetixButton_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.launcher-site.example/index.php?s=sl");
        }

        private void updateBSLButton_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.launcher-site.example/spotnetlauncher/index.php?s=sl&a=u");
        }

        private void updateSpotnetButton_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.launcher-site.example/spotnet/index.php?s=sl&a=u");
        }

        private void meerInformatieBSLButton_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.launcher-site.example/spotnetlauncher/index.php?s=sl&a=e");
        }

        private void meerInformatieSpotnetButton_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.launcher-site.example/spotnetlauncher/index.php?s=sl&a=e");
        }

        private void downloadSpotnetButton_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.launcher-site.example/spotnet/index.php?s=sl&a=d");
        }

        private void localiseerSpotnetButton_Click(object sender, EventArgs e)
        {
            string spotnetLocatie = "";

            // Cancelling the dialog saves nothing and leaves the panels as they were.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                spotnetLocatie = openFileDialog.FileName;

                Settings.Default.spotnetLocatie = spotnetLocatie;
                Settings.Default.Save();

                // Rebuilds everything, including another download, so the newly chosen file's
                // version is checked.
                bouwGUI();
            }
        }

        private void startSpotnetButton_Click(object sender, EventArgs e)
        {
            // Looks the path up again at click time, so a moved or deleted file shows the locate
            // and download buttons instead of starting.
            string spotnetLocatie = zoekSpotnetLocatie();
            if (spotnetLocatie != "nospotnetfound")
                Process.Start(spotnetLocatie);
            else
                pasSpotnetGUIaan(spotnetLocatie);
        }

        #region RJ Decrypt

        public string DecryptRJ256(string prm_key, string prm_iv, string prm_text_to_decrypt)
        {
            var myRijndael = new RijndaelManaged();
            // Zero padding cannot be told apart from trailing NUL bytes in the plaintext; those
            // zeros are stripped on the return line.
            myRijndael.Padding = PaddingMode.Zeros;
            myRijndael.Mode = CipherMode.CBC;
            myRijndael.KeySize = 256;
            // A 256-bit block is Rijndael rather than AES. The key and IV strings must each encode
            // to 32 ASCII bytes, or CreateDecryptor throws, and bouwGUI then shows the online
            // error.
            myRijndael.BlockSize = 256;

            byte[] key = null;
            byte[] IV = null;

            key = Encoding.ASCII.GetBytes(prm_key);
            IV = Encoding.ASCII.GetBytes(prm_iv);

            ICryptoTransform decryptor = myRijndael.CreateDecryptor(key, IV);

            // Input that is not valid base64 throws a FormatException, which the caller's catch
            // turns into the online error.
            byte[] sEncrypted = Convert.FromBase64String(prm_text_to_decrypt);

            // In CBC mode with zero padding, the plaintext is as long as the ciphertext, so 64
            // cipher bytes fill a 64-byte buffer, padding included.
            byte[] fromEncrypt = new byte[sEncrypted.Length];

            var msDecrypt = new MemoryStream(sEncrypted);
            var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);

            csDecrypt.Read(fromEncrypt, 0, fromEncrypt.Length);

            // Trimming NULs removes the padding: a 40-byte document padded to 64 bytes comes back
            // as 40 characters.
            return Encoding.ASCII.GetString(fromEncrypt).TrimEnd('\0');
        }

        #endregion
    }
}
