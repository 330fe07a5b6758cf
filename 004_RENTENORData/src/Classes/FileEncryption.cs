/*
 * Encrypts and decrypts .sql and .txt files with Rijndael, writing each result beside its input
 * under a swapped extension. Each instance reads its key once from CvSecurity in the constructor.
 * Both directions use that key and the same fixed IV string, so decryption needs the same key the
 * file was encrypted with. The two extension dictionaries pick the output name, one for each
 * direction, so a file goes from a.sql to a.cv6s and back to a.sql. The string overloads only wrap
 * the path in a FileInfo and delegate.
 */
namespace RENTENOR.Data.Classes
{

	public class FileEncryption
	{
		#region Constants

		public const string UNENCRYPTED_SQL_FILE_EXTENSION = "sql";

		public const string ENCRYPTED_SQL_FILE_EXTENSION = "cv6s";

		public const string UNENCRYPTED_TXT_FILE_EXTENSION = "txt";

		public const string ENCRYPTED_TXT_FILE_EXTENSION = "cv6t";

		#endregion


		#region Fields

		/// <summary>
		/// Maps an unencrypted extension, without its dot, to its encrypted one. The getter returns
		/// this same instance, so entries a caller adds change what EncryptFile accepts.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, string> _encryptedExtensions;

		/// <summary>
		/// Reverse of the map above, keyed by the encrypted extension. The two must stay mirror
		/// images, or a decrypted file will not get its original extension back.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, string> _decryptedExtensions;

		/// <summary>
		/// Key bytes passed to CreateEncryptor and CreateDecryptor. Their length must be a key size
		/// Rijndael accepts, or both calls throw.
		/// </summary>
		private readonly byte[] _password;

		/// <summary>
		/// Its ASCII bytes are the IV in both directions. Its 16 characters give the 16 bytes that
		/// the default 128-bit Rijndael block needs, so a different length makes both
		/// CreateEncryptor and CreateDecryptor throw. Different content leaves existing files
		/// undecryptable.
		/// </summary>
		private string _initVector = "HR$2pIjHR$2pIj12";
		#endregion


		public System.Collections.Generic.Dictionary<string, string> EncryptedExtensions
		{
			get
			{
				return _encryptedExtensions;
			}
		}


		public System.Collections.Generic.Dictionary<string, string> DecryptedExtensions
		{
			get
			{
				return _decryptedExtensions;
			}
		}


		public FileEncryption()
		{
			// Password Key
			RENTENOR.Data.CvSecurity cvSecurity = new RENTENOR.Data.CvSecurity();
			// Read once here; every later call on this instance reuses it.
			_password = cvSecurity.GetEncryptionPassword();

			// Dictionary for posible encryption extensions
			_encryptedExtensions = new System.Collections.Generic.Dictionary<string, string>() {
				{UNENCRYPTED_SQL_FILE_EXTENSION, ENCRYPTED_SQL_FILE_EXTENSION},
				{UNENCRYPTED_TXT_FILE_EXTENSION, ENCRYPTED_TXT_FILE_EXTENSION}
			};

			// Dictionary for posible decryption extensions
			_decryptedExtensions = new System.Collections.Generic.Dictionary<string, string>() {
				{ENCRYPTED_SQL_FILE_EXTENSION, UNENCRYPTED_SQL_FILE_EXTENSION},
				{ENCRYPTED_TXT_FILE_EXTENSION, UNENCRYPTED_TXT_FILE_EXTENSION}
		};
		}

		public System.IO.FileInfo EncryptFile(string inputFile)
		{
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(inputFile);

			return EncryptFile(fileInfo);
		}

		/// <summary>
		/// The output goes to the input's directory with the extension replaced by its mapped
		/// counterpart, so C:\data\dump.sql becomes C:\data\dump.cv6s, overwriting any file of that
		/// name. The lookup is case-sensitive. It throws KeyNotFoundException for any extension not
		/// in _encryptedExtensions, such as .SQL or .pdf, before any file is created.
		/// </summary>
		public System.IO.FileInfo EncryptFile(System.IO.FileInfo inputFile)
		{
			// Password
			byte[] password = _password;

			// Directory path
			string directoryPath = inputFile.DirectoryName;

			// Filename without extension
			string filenameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(inputFile.Name);

			// File extension
			string currentExtension = inputFile.Extension.Replace(".", "");

			// New extension
			string encryptedExtension = _encryptedExtensions[currentExtension];

			// Encrypted file name
			string encryptedFile = System.IO.Path.Combine(directoryPath, System.String.Format("{0}.{1}", filenameWithoutExtension, encryptedExtension));

			// New encrypted output file
			System.IO.FileStream fileOutput = new System.IO.FileStream(encryptedFile, System.IO.FileMode.Create);

			// Rijndael key
			System.Security.Cryptography.RijndaelManaged rijDedael = new System.Security.Cryptography.RijndaelManaged();
			// DecryptFile derives the identical bytes from the same string, which decryption
			// requires.
			byte[] byte_initVector = System.Text.ASCIIEncoding.ASCII.GetBytes(_initVector);
			// Ciphertext is produced as bytes are written into this stream and passed on to
			// fileOutput.
			System.Security.Cryptography.CryptoStream cryptoPass = new System.Security.Cryptography.CryptoStream(fileOutput, rijDedael.CreateEncryptor(password, byte_initVector), System.Security.Cryptography.CryptoStreamMode.Write);

			// New input file
			System.IO.FileStream fileInput = new System.IO.FileStream(inputFile.FullName, System.IO.FileMode.Open);

			int data;
			// Copies one byte at a time until ReadByte returns -1 at end of input. A zero-length
			// file still yields one 16-byte padded block once the stream is closed.
			while ((data = fileInput.ReadByte()) != -1)
			{
				cryptoPass.WriteByte((byte)data);
			}

			// Close FileStreams
			fileInput.Close();
			// Closing the CryptoStream flushes the final padded block. Without it the ciphertext
			// is short and cannot be decrypted.
			cryptoPass.Close();
			fileOutput.Close();

			return new System.IO.FileInfo(encryptedFile);
		}

		public System.IO.FileInfo DecryptFile(string inputFile)
		{
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(inputFile);

			return DecryptFile(fileInfo);
		}

		/// <summary>
		/// Mirror of EncryptFile: dump.cv6s in the same folder becomes dump.sql, overwriting any
		/// existing file. An extension missing from _decryptedExtensions throws
		/// KeyNotFoundException before either file is opened.
		/// </summary>
		public System.IO.FileInfo DecryptFile(System.IO.FileInfo inputFile)
		{
			// Password
			byte[] byte_initVector = System.Text.ASCIIEncoding.ASCII.GetBytes(_initVector);
			byte[] password = _password;

			// Directory path
			string directoryPath = inputFile.DirectoryName;

			// Filename without extension
			string filenameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(inputFile.Name);

			// File extension
			string decryptedExtension = inputFile.Extension.Replace(".", "");
			// Despite its name, this holds the plain extension the output takes. Likewise,
			// encryptedFile below holds the decrypted output path.
			string enctryptedExtension = _decryptedExtensions[decryptedExtension];

			// Decrypted file name
			string encryptedFile = System.IO.Path.Combine(directoryPath, System.String.Format("{0}.{1}", filenameWithoutExtension, enctryptedExtension));

			// New input file
			System.IO.FileStream fileInput = new System.IO.FileStream(inputFile.FullName, System.IO.FileMode.Open);

			System.Security.Cryptography.RijndaelManaged rijInput = new System.Security.Cryptography.RijndaelManaged();

			// Plaintext is produced as bytes are read through this stream from fileInput. A wrong
			// key or IV, or a damaged file, usually shows up as a CryptographicException when the
			// padding is checked at the end of the data.
			System.Security.Cryptography.CryptoStream cryptoPass = new System.Security.Cryptography.CryptoStream(fileInput, rijInput.CreateDecryptor(password, byte_initVector), System.Security.Cryptography.CryptoStreamMode.Read);

			// Output decrypted file
			System.IO.FileStream fileOutput = new System.IO.FileStream(encryptedFile, System.IO.FileMode.Create);
			int data;
			// Reading until -1 makes the CryptoStream process and strip the final padding block.
			while ((data = cryptoPass.ReadByte()) != -1)
			{
				fileOutput.WriteByte((byte)data);
			}

			// CLose FileStreams
			fileOutput.Close();
			cryptoPass.Close();
			fileInput.Close();

			return new System.IO.FileInfo(encryptedFile);
		}
	}
}
