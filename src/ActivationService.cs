/*
 * Ties a license to the current machine and keeps its state in two stores: a DES-encrypted,
 * comma-separated settings file under BaseFolder, and Triple DES encrypted values under the
 * current user's registry. GetMachineCode builds an eight-character code from a WMI property and a
 * volume serial, and that code is the key for every registry value and, through GetCryptoKey, for
 * the settings file. ActivateOnline sends a code with that key to a remote address and, on the
 * expected reply, writes the code to the file and then to the registry. VerifyStoredCode later
 * compares a value read from the file with one decrypted from the registry. Settings-file paths
 * start with BaseFolder, which SetBaseFolder sets. The class also holds fixed interface texts for
 * other windows.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using Microsoft.Win32;
using System.Management;
using System.Runtime.InteropServices;

class ActivationService {
    /// <summary>
    /// Shared by every registry method, each of which overwrites it. On the success path each
    /// method closes it before returning, so outside those methods it holds a closed key.
    /// </summary>
    public static RegistryKey CurrentKey;
    /// <summary>
    /// Declares the wininet function; its connection flags land in Description, which
    /// IsInternetConnected discards.
    /// </summary>
    [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
    private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);
    public static void SetBaseFolder(string folder) {
        BaseFolder = folder;
    }
    /// <summary>
    /// The double negation reduces to "variable is missing or empty, or its first three characters
    /// equal SR(52) ignoring case". Either case gives 32; anything else gives 64.
    /// </summary>
    private int GetArchitectureBits() {
        String architecture = Environment.GetEnvironmentVariable(StringLookup.SR(51));
        bool is32Bit = !(!String.IsNullOrEmpty(architecture) && String.Compare(architecture, 0, StringLookup.SR(52), 0, 3, true) != 0);
        if (is32Bit) {
            return 32;
        }
        return 64;
    }
    public static bool IsInternetConnected() {
        int description;
        return ActivationService.InternetGetConnectedState(out description, 0);
    }
    /// <summary>
    /// Windows 9x builds are told apart by Minor (0, 10, 90), and Minor 10 is split further by the
    /// decimal text of Revision. NT builds are told apart by Major 3 to 6, with 5 and 6 split on
    /// Minor 0 versus any other value. For example, Major 6 and Minor 1 yields SR(64), while any
    /// platform or number not listed keeps the default SR(53).
    /// </summary>
    public static String GetWindowsVersionName() {
        OperatingSystem osInfo = Environment.OSVersion;
        Version version = osInfo.Version;
        String versionName = StringLookup.SR(53);
        if (osInfo.Platform == PlatformID.Win32Windows) {
            switch (version.Minor) {
            case 0:
                versionName = StringLookup.SR(54);
                break;
            case 10:
                if (version.Revision.ToString() == StringLookup.SR(55)) {
                    versionName = StringLookup.SR(56);
                } else {
                    versionName = StringLookup.SR(57);
                }
                break;
            case 90:
                versionName = StringLookup.SR(58);
                break;
            }
        } else {
            if (osInfo.Platform == PlatformID.Win32NT) {
                switch (version.Major) {
                case 3:
                    versionName = StringLookup.SR(59);
                    break;
                case 4:
                    versionName = StringLookup.SR(60);
                    break;
                case 5:
                    if (version.Minor == 0) {
                        versionName = StringLookup.SR(61);
                    } else {
                        versionName = StringLookup.SR(62);
                    }
                    break;
                case 6:
                    if (version.Minor == 0) {
                        versionName = StringLookup.SR(63);
                    } else {
                        versionName = StringLookup.SR(64);
                    }
                    break;
                }
            }
        }
        return versionName;
    }
    private static String GetBaseFolder() {
        return BaseFolder;
    }
    /// <summary>
    /// Issues a single request with a four-second timeout and returns the whole body, or
    /// string.Empty on any exception, including a timeout.
    /// </summary>
    public static String FetchRemoteText() {
        WebRequest request = null;
        WebResponse response = null;
        StreamReader reader = null;
        String content = null;
        String result = null;
        try {
            if (result == null) {
                request = WebRequest.Create(StringLookup.SR(66));
                request.Timeout = 4000;
                response = request.GetResponse();
                reader = new StreamReader(response.GetResponseStream());
                content = reader.ReadToEnd();
                result = content.ToString();
            }
            return result;
        } catch {
            return string.Empty;
        } finally {
            // The empty catch absorbs errors from closing, including the case where reader or
            // response was never assigned because the request failed.
            try {
                reader.Close();
                response.Close();
            } catch {
            }
        }
    }
    /// <summary>
    /// CreateSubKey opens the subkey or creates it if absent. Because the encryption key is the
    /// machine code, the stored value decrypts only where GetMachineCode yields the same code.
    /// </summary>
    public static void SaveEncryptedIdentity() {
        String encrypted = Cipher.EncryptText(StringLookup.SR(67), ActivationService.GetMachineCode());
        ActivationService.CurrentKey = Registry.CurrentUser.CreateSubKey(StringLookup.SR(68));
        ActivationService.CurrentKey.SetValue(StringLookup.SR(69), encrypted);
        ActivationService.CurrentKey.Close();
    }
    public static void SaveEncryptedActivation() {
        String encrypted = Cipher.EncryptText(StringLookup.SR(70), ActivationService.GetMachineCode());
        ActivationService.CurrentKey = Registry.CurrentUser.CreateSubKey(StringLookup.SR(71));
        ActivationService.CurrentKey.SetValue(StringLookup.SR(72), encrypted);
        ActivationService.CurrentKey.Close();
    }
    /// <summary>
    /// Every failure path returns false: a missing subkey (OpenSubKey gives null and the next call
    /// throws), an empty value, bad Base64 or padding during decryption, or decrypted text that
    /// differs.
    /// </summary>
    public static bool IsRegistrationValid() {
        try {
            ActivationService.CurrentKey = Registry.CurrentUser.OpenSubKey(StringLookup.SR(73));
            String encrypted = (String) ActivationService.CurrentKey.GetValue(StringLookup.SR(74));
            ActivationService.CurrentKey.Close();
            bool condition = !String.IsNullOrEmpty(encrypted);
            if (condition) {
                String decrypted = Cipher.DecryptText(encrypted, ActivationService.GetMachineCode());
                condition = decrypted == StringLookup.SR(75);
                if (condition) {
                    return true;
                } else {
                    return false;
                }
            } else {
                return false;
            }
        } catch {
            return false;
        }
    }
    public static bool VerifyStoredCode() {
        String code = ActivationService.ReadConfigValue(StringLookup.SR(76));
        return ActivationService.CheckStoredValue(code);
    }
    /// <summary>
    /// The result is the first four characters of the WMI property followed by the first four of
    /// the volume serial, for example "ABCD" and "9F3C" giving "ABCD9F3C". Substring throws if
    /// either part is shorter than four, and nothing here catches it. WMI is queried on every call,
    /// because only GetCryptoKey caches the result.
    /// </summary>
    public static String GetMachineCode() {
        String hardwareId = string.Empty;
        String drivePath = string.Empty;
        ManagementClass managementClass = new ManagementClass(StringLookup.SR(77));
        ManagementObjectCollection instances = managementClass.GetInstances();
        DriveInfo drive;
        ManagementObject disk;
        String volumeSerial;
        bool condition;
        // Takes the property from the first instance reached while hardwareId still equals SR(78),
        // then stops.
        foreach (ManagementObject instance in instances) {
            condition = hardwareId == StringLookup.SR(78);
            if (condition) {
                hardwareId = instance.Properties[StringLookup.SR(79)].Value.ToString();
                break;
            }
        }
        condition = drivePath == string.Empty;
        if (condition) {
            // Uses the root of the first drive that reports IsReady, in the order GetDrives
            // returns them.
            DriveInfo[] drives = DriveInfo.GetDrives();
            for (var index = 0; index < drives.Length; index++) {
                drive = drives[index];
                condition = drive.IsReady;
                if (condition) {
                    drivePath = drive.RootDirectory.ToString();
                    break;
                }
            }
        }
        condition = drivePath.EndsWith(StringLookup.SR(80));
        // Drops the last two characters before building the WMI object path.
        if (condition) drivePath = drivePath.Substring(0, drivePath.Length - 2);
        disk = new ManagementObject(StringLookup.SR(81) + drivePath + StringLookup.SR(82));
        // Get loads the object's properties; without it the indexer below would have nothing to
        // read.
        disk.Get();
        volumeSerial = disk[StringLookup.SR(83)].ToString();
        return hardwareId.Substring(0, 4) + volumeSerial.Substring(0, 4);
    }
    /// <summary>
    /// WriteEncryptedFile and the two Open methods below pass straight through to Cipher's DES
    /// methods.
    /// </summary>
    public static void WriteEncryptedFile(String text, String path, String key) {
        Cipher.EncryptToFile(text, path, key);
    }
    public static StreamReader OpenDecryptedStream(byte[] data, String key) {
        return Cipher.DecryptStreamToReader(data, key);
    }
    public static StreamReader OpenDecryptedFile(String path, String key) {
        return Cipher.DecryptFileToReader(path, key);
    }
    /// <summary>
    /// Caches the machine code on the first call. Later calls return the cached value even if the
    /// hardware changes, and a throwing first call caches nothing, so the next call tries again.
    /// </summary>
    public static String GetCryptoKey() {
        if (!CryptoKey.Equals(string.Empty)) return ActivationService.CryptoKey; else {
            ActivationService.CryptoKey = ActivationService.GetMachineCode();
            return ActivationService.CryptoKey;
        }
    }
    public static String ReadConfigValue(String key) {
        String value = ActivationService.ReadConfigEntry(key);
        return value;
    }
    /// <summary>
    /// Splits each decrypted line at commas and returns the second field of the first line whose
    /// first field equals key exactly and case-sensitively. For example, line "lang,tr" with key
    /// "lang" gives "tr", and any text after a second comma is dropped. A matching line with no
    /// comma throws inside the try and yields SR(85); no match yields SR(86). A missing file or
    /// wrong key throws from OpenDecryptedFile to the caller.
    /// </summary>
    public static String ReadConfigEntry(String key) {
        String path = ActivationService.GetBaseFolder() + StringLookup.SR(84) + ActivationService.DataFileName;
        StreamReader reader = ActivationService.OpenDecryptedFile(path, ActivationService.GetCryptoKey());
        try {
            String line;
            while ((line = reader.ReadLine()) != null) {
                bool condition = line.Split(',')[0].Equals(key);
                if (condition) {
                    return line.Split(',')[1];
                }
            }
        } catch {
            return StringLookup.SR(85);
        } finally {
            // Runs even after the return inside the loop, so the file handle is released on every
            // path out of the try.
            reader.Close();
            reader.Dispose();
        }
        return StringLookup.SR(86);
    }
    /// <summary>
    /// Rebuilds the whole file text in memory. Every line whose first field equals key becomes key,
    /// SR(89) and the new value, with any other fields on it dropped; other lines are copied
    /// unchanged. If no line matched, key, SR(90) and value are appended with no trailing newline.
    /// </summary>
    public static bool UpdateConfigEntry(String key, String value) {
        String path = ActivationService.GetBaseFolder() + StringLookup.SR(87) + ActivationService.DataFileName;
        StreamReader reader = ActivationService.OpenDecryptedFile(path, ActivationService.GetCryptoKey());
        String line;
        String content = StringLookup.SR(88);
        bool found = false;
        bool condition;
        try {
            while ((line = reader.ReadLine()) != null) {
                condition = line.Split(',')[0].Equals(key);
                if (condition) {
                    content = content + line.Split(',')[0] + StringLookup.SR(89) + value + Environment.NewLine;
                    found = true;
                    continue;
                }
                content = content + line + Environment.NewLine;
            }
            condition = !found;
            if (condition) content = content + key + StringLookup.SR(90) + value;
            // The reader must be closed before writing: its FileStream opened with read access
            // allows only shared reading, so EncryptToFile's FileMode.Create on the same path
            // would fail while it is open.
            reader.Close();
            reader.Dispose();
            // Rewrites the entire file, encrypted with the current GetCryptoKey, and returns false
            // if anything inside the try throws. A failure to open the file happens before the
            // try, so it reaches the caller.
            ActivationService.WriteEncryptedFile(content, path, ActivationService.GetCryptoKey());
            return true;
        } catch {
            return false;
        } finally {
            // Closing a second time after the explicit close above is harmless, because
            // StreamReader disposal is idempotent.
            reader.Close();
            reader.Dispose();
        }
    }
    /// <summary>
    /// Returns true only if the response body, lowercased, equals SR(93), the settings file accepts
    /// the code and the registry write succeeds, in that order. If the registry write throws, the
    /// method returns false even though the file has already changed. The timeout is ten seconds.
    /// </summary>
    public static bool ActivateOnline(String code) {
        WebRequest request = null;
        WebResponse response = null;
        StreamReader reader = null;
        try {
            request = WebRequest.Create(StringLookup.SR(91) + code + StringLookup.SR(92) + ActivationService.GetCryptoKey());
            request.Timeout = 10000;
            response = request.GetResponse();
            reader = new StreamReader(response.GetResponseStream());
            String content = reader.ReadToEnd();
            bool condition = content.ToLower().Equals(StringLookup.SR(93));
            if (condition) {
                condition = ActivationService.UpdateConfigEntry(StringLookup.SR(94), code);
                if (condition) {
                    String encrypted = Cipher.EncryptText(code, ActivationService.GetMachineCode());
                    ActivationService.CurrentKey = Registry.CurrentUser.CreateSubKey(StringLookup.SR(95));
                    ActivationService.CurrentKey.SetValue(StringLookup.SR(96), encrypted);
                    ActivationService.CurrentKey.Close();
                    return true;
                } else {
                    return false;
                }
            } else {
                return false;
            }
        } catch {
            return false;
        } finally {
            if (reader != null) reader.Close();
            if (response != null) response.Close();
        }
    }
    /// <summary>
    /// Uses an exact, case-sensitive comparison against the decrypted registry value. A missing
    /// subkey or value, or a failed decryption, gives false.
    /// </summary>
    public static bool CheckStoredValue(String value) {
        try {
            ActivationService.CurrentKey = Registry.CurrentUser.OpenSubKey(StringLookup.SR(97));
            String encrypted = (String) ActivationService.CurrentKey.GetValue(StringLookup.SR(98));
            String decrypted = Cipher.DecryptText(encrypted, ActivationService.GetMachineCode());
            if (decrypted == value) {
                return true;
            } else {
                return false;
            }
        } catch {
            return false;
        }
    }
    /// <summary>
    /// The given value is itself ciphertext. Both it and the stored value are decrypted with the
    /// machine code and the plaintexts compared, so a value that is not valid Base64 is rejected
    /// rather than matched. An empty string returns false without touching the registry.
    /// </summary>
    public static bool MatchesStoredValue(String value) {
        bool condition = value.Equals(string.Empty);
        if (condition) return false; else {
            try {
                ActivationService.CurrentKey = Registry.CurrentUser.OpenSubKey(StringLookup.SR(99));
                String stored = (String) ActivationService.CurrentKey.GetValue(StringLookup.SR(100));
                String decryptedStored = Cipher.DecryptText(stored, ActivationService.GetMachineCode());
                String decryptedGiven = Cipher.DecryptText(value, ActivationService.GetMachineCode());
                condition = decryptedStored == decryptedGiven;
                if (condition) {
                    return true;
                } else {
                    return false;
                }
            } catch {
                return false;
            }
        }
    }
    public static String GenerateRandomLetters(int length, bool lowerCase) {
        StringBuilder builder = new StringBuilder();
        Random random = new Random();
        char letter;
        for (var index = 0; index < length; index++) {
            // NextDouble lies in [0, 1), so 26 * r + 65 floors to 65 through 90, which covers 'A'
            // to 'Z'. For example, r = 0.5 gives 78, which is 'N'. A length of zero or less gives
            // an empty string.
            letter = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
            builder.Append(letter);
        }
        if (lowerCase) return builder.ToString().ToLower(); else return builder.ToString();
    }
    public static String BaseFolder = string.Empty;
    public static String DataFileName = StringLookup.SR(101);
    /// <summary>
    /// Holds the cache that GetCryptoKey fills; it stays empty until that first call.
    /// </summary>
    public static String CryptoKey = string.Empty;
    public static String ReservedText = StringLookup.SR(102);
    // Texts and settings that the settings window (DatabaseManagerForm) reads.
    public static String LocalSmtpHost = "localhost";
    public static String SettingsTitle = "Ayarlar";
    public static String FillAllFieldsText = "Lütfen tüm alanları doldurunuz.";
    public static String MissingInfoCaption = "Eksik Bilgi";
    public static String AddButtonText = "Ekle";
    public static String ActiveText = "Aktif";
    public static String PassiveText = "Pasif";
    public static String DeleteDomainQuestion = " domainini silmek istiyor musunuz?";
    public static String WarningCaption = "Uyarı";
    public static String SelectDomainToDeleteText = "Lütfen silinecek domaini seçiniz.";
    public static String DeleteRecordQuestion = " kaydını silmek istiyor musunuz?";
    public static String DeleteConfirmCaption = "Silme Onayı";
    public static String SelectDomainToRemoveText = "Lütfen kaldırılacak domaini seçiniz.";
    public static String LastDomainText = "Son domain kaldırılamaz.";
    public static String SelectDomainText = "Lütfen bir domain seçiniz.";
    public static String AddAccountCaption = "Hesap Ekle";
    public static String AccountNameText = "Hesap Adı";
    public static String SmtpServerText = "SMTP Sunucu";
    public static String DomainAddressRequiredText = "Domain hesabının adresi samplehost.example içermelidir.";
    public static String uEklenen7 = "time";
    public static String uEklenen8 = "Ana pencereye ulaşılamadı: ";
    public static String AccountUpdatedText = "Hesap güncellenmiştir.";
    public static String InfoCaption = "Bilgi";
    public static String FillAccountFieldsText = "Lütfen tüm hesap bilgilerini doldurunuz.";
    public static String FillSmtpFieldsText = "Lütfen SMTP bilgilerini doldurunuz.";
    public static String MyAddressText = "Email Adresim";
    public static String FullNameText = "Ad Soyad";
    public static String SmtpPortText = "25";
    public static String uMailName = "Dalvera";
    public static String CheckCaption = "Kontrol";
    public static String CategoryImportCaption = "Kategori Yükleme";
    public static String AllCategoriesFilter = "%";
    public static String NoFileChosenText = "Dosya seçilmedi.";
    public static String EnterCategoryText = "Lütfen kategori yazınız.";
    public static String DeleteCategoriesQuestion = "Seçili kategoriler silinsin mi?";
    public static String DeleteCategoryCaption = "Kategori Sil";
    public static String SelectCategoriesToDeleteText = "Lütfen silinecek kategorileri seçiniz.";
    public static String CategoryFileTitle = "Kategori Dosyası Seçiniz";
    public static String TextFileFilter = "Metin Belgesi (*.txt)|*.txt";
    public static String yj7 = "localhost";
    public static String yj8 = "root";
    public static String yj9 = "YOUR_DB_PASSWORD";
    public static String yj10 = "test2";
    public static String yj11 = "test@localhost";
}

/// <summary>
/// Provides two separate schemes. The file and stream methods use DES with the ASCII bytes of the
/// key as both key and IV, so the key must be exactly eight ASCII characters, as GetMachineCode's
/// output is, or the assignment throws. The text methods derive a Triple DES key from the MD5 hash
/// of the key and output Base64.
/// </summary>
public static class Cipher {
    public static void EncryptToFile(String text, String path, String key) {
        // FileMode.Create truncates any existing file, so the previous contents are replaced
        // entirely.
        FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write);
        System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
        des.Key = Encoding.ASCII.GetBytes(key);
        des.IV = Encoding.ASCII.GetBytes(key);
        System.Security.Cryptography.ICryptoTransform transform = des.CreateEncryptor();
        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(fileStream, transform, System.Security.Cryptography.CryptoStreamMode.Write);
        // ASCII encoding turns any character outside ASCII into '?', so such text does not survive
        // a round trip.
        byte[] bytes = Encoding.ASCII.GetBytes(text);
        cryptoStream.Write(bytes, 0, bytes.Length);
        // Closing the CryptoStream first writes the final padded block; closing only the
        // FileStream would lose it.
        cryptoStream.Close();
        fileStream.Close();
    }
    /// <summary>
    /// Decryption is lazy: padding or key errors surface while reading near the end, not here. The
    /// caller owns the returned reader and must dispose it.
    /// </summary>
    public static StreamReader DecryptStreamToReader(byte[] data, String key) {
        var des = new System.Security.Cryptography.DESCryptoServiceProvider();
        des.Key = Encoding.ASCII.GetBytes(key);
        des.IV = Encoding.ASCII.GetBytes(key);
        MemoryStream memoryStream = new MemoryStream(data);
        System.Security.Cryptography.ICryptoTransform transform = des.CreateDecryptor();
        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, transform, System.Security.Cryptography.CryptoStreamMode.Read);
        return new StreamReader(cryptoStream);
    }
    public static StreamReader DecryptFileToReader(String path, String key) {
        var des = new System.Security.Cryptography.DESCryptoServiceProvider();
        des.Key = Encoding.ASCII.GetBytes(key);
        des.IV = Encoding.ASCII.GetBytes(key);
        // The file opens here and stays open until the returned reader is closed; a missing file
        // throws at this point.
        FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
        System.Security.Cryptography.ICryptoTransform transform = des.CreateDecryptor();
        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(fileStream, transform, System.Security.Cryptography.CryptoStreamMode.Read);
        return new StreamReader(cryptoStream);
    }
    /// <summary>
    /// The 16-byte MD5 hash gives a two-key Triple DES key. ECB mode makes the output
    /// deterministic, so the same text and key always produce the same Base64. PKCS7 padding always
    /// adds bytes: a 5-byte input becomes 8 bytes and 12 Base64 characters, while an 8-byte input
    /// becomes 16 bytes and 24 characters.
    /// </summary>
    public static string EncryptText(String text, String key) {
        System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
        System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
        byte[] keyHash = md5.ComputeHash(encoding.GetBytes(key));
        System.Security.Cryptography.TripleDESCryptoServiceProvider tripleDes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
        tripleDes.Key = keyHash;
        tripleDes.Mode = System.Security.Cryptography.CipherMode.ECB;
        tripleDes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
        byte[] input = encoding.GetBytes(text);
        byte[] output = null;
        try {
            System.Security.Cryptography.ICryptoTransform transform = tripleDes.CreateEncryptor();
            output = transform.TransformFinalBlock(input, 0, input.Length);
        } finally {
            // Clear runs in finally so the key material is released even when the transform
            // throws.
            tripleDes.Clear();
            md5.Clear();
        }
        return Convert.ToBase64String(output);
    }
    /// <summary>
    /// Invalid Base64 throws a FormatException before the try, and a wrong key usually fails on
    /// padding during the transform. Callers in ActivationService treat either exception as a value
    /// that does not match.
    /// </summary>
    public static String DecryptText(String text, String key) {
        System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
        System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
        byte[] keyHash = md5.ComputeHash(encoding.GetBytes(key));
        System.Security.Cryptography.TripleDESCryptoServiceProvider tripleDes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
        tripleDes.Key = keyHash;
        tripleDes.Mode = System.Security.Cryptography.CipherMode.ECB;
        tripleDes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
        byte[] input = Convert.FromBase64String(text);
        byte[] output = null;
        try {
            System.Security.Cryptography.ICryptoTransform transform = tripleDes.CreateDecryptor();
            output = transform.TransformFinalBlock(input, 0, input.Length);
        } finally {
            tripleDes.Clear();
            md5.Clear();
        }
        return encoding.GetString(output);
    }
}
