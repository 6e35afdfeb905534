using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace SkypeSecurityExtra.Basics {
	[Serializable]
	public struct SSS { // Server Security Settings
		public string PI; // Password Iterations
		public string PR; // Password salt and hash Bit Rate
		public string mc; // Max Chache Count
		public string h;
		/// <summary>
		/// Matches on h, PI and PR only, so settings that differ just in mc still count as equal.
		/// </summary>
		public bool M(SSS sc) {
			if (h != sc.h || PI != sc.PI || PR != sc.PR)
				return false;
			return true;
		}
		public override string ToString() {
			return "H: " + h + "; PI:" + PI + "; PR" + PR + "; mc " + mc;
		}
	}

	[Serializable]
	public struct PLS : IDeserializationCallback { // Packed Login Settings
		public Guid i;
		public bool f;
		public byte[] a;
		/// <summary>
		/// Not stored in the stream; OnDeserialization rebuilds it from a.
		/// </summary>
		[NonSerialized]
		public string b;
		public byte[] p;

		void IDeserializationCallback.OnDeserialization(Object sender) {
			var bf = new BinaryFormatter();
			bf.Binder = new StringOnlyBinder();
			var ms = new MemoryStream(a);
			try {
				b = (string)bf.Deserialize(ms);

			}
			catch (Exception) {
				// A failed read, including a type the binder rejects, leaves b unset.
				return;
			}
			finally {
				ms.Close();
			}
		}
	}

	internal sealed class StringOnlyBinder : SerializationBinder {
		/// <summary>
		/// Only System.String may be bound; any other type name throws.
		/// </summary>
		public override Type BindToType(string assemblyName, string typeName) {
			if (typeName == typeof(string).FullName)
				return typeof(string);
			throw new SerializationException("Unexpected type " + typeName);
		}
	}

	[Serializable]
	public struct APS { // Packed account password checker
		public bool Ad;
		public byte[] An;
		public byte[] Pa;
	}

	[Serializable]
	public struct SPS { // Packed setting password checker
		public Guid LD; // Last decryption ID
		public byte[] Se; // Salt encoded
		public byte[] Sy; // Salt custom
		public byte[] SV;
	}
}
