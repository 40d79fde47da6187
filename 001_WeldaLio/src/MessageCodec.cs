using System;

using WeldaLio.Bo;
using WeldaLio.Services.Encryption;

/// <summary>
/// Produce mesaje spre a fi transmise prin orice metoda.
/// </summary>
internal sealed class MessageCodec
{
	/// <summary>
	/// Impachetare pentru transmitere utilizand un mediu curat.
	/// </summary>
	/// <param name="rqType">Tip cerere.</param>
	/// <param name="serDataOnly">Date serializate doar.</param>
	/// <param name="ser">Date serializate.</param>
	/// <returns>Datele impachetate.</returns>
	public static byte[] EncodeMessage(RequestType rqType, byte[] serDataOnly, byte[] ser)
	{
		// creeaza structura interna
		ClientInfoRecord pack = GetPack_v1(rqType, serDataOnly, ser);

		// raspunde
		byte[] final = GetOut_v1(pack);
		return final;
	}

	/// <summary>
	/// Despachetare din mediu curat.
	/// </summary>
	/// <param name="rqType">Tip cerere.</param>
	/// <param name="senseRaw">Date vectoriale.</param>
	/// <param name="mdata">Datele mesajului original date binare.</param>
	/// <param name="msenseRaw">Vectorul de date al mesajului original.</param>
	/// <returns>Statut operatie - true sau false.</returns>
	public static bool TryDecodeMessage(RequestType rqType, byte[] senseRaw, out byte[] mdata, out byte[] msenseRaw)
	{
		mdata = null;
		msenseRaw = null;

		// verificari de baza
		if (senseRaw == null)
		{
			return false;
		}

		// deserializam in preconditii de buna desfasurare
		object veO;
		try
		{
			// This reverses GetOut_v1: bytes to text with Encoding.Default, Base64 decode, then
			// the struct layout of ClientInfoRecord. A throw at any step, or a null struct, counts
			// as a failed decode.
			string sense = System.Text.Encoding.Default.GetString(senseRaw);
			byte[] arr = Convert.FromBase64String(sense);
			veO = StructBytes.FromBytes(arr, typeof(ClientInfoRecord));
			if (veO == null)
			{
				return false;
			}
		}
		catch
		{
			return false;
		}
		ClientInfoRecord ve = (ClientInfoRecord)veO;

		// verificam consistenta pachetului primit
		if (!CheckV1(ve, rqType))
		{
			return false;
		}

		// returnam datele efective din mesaj
		mdata = Convert.FromBase64String(ve.Message);
		// Message is returned as the payload and Data as the vector. Only Data was checked against
		// the hash.
		msenseRaw = Convert.FromBase64String(ve.Data);
		return true;
	}

	/// <summary>
	/// Producere pachet al transmisiei.
	/// </summary>
	/// <param name="rqType">Tip cerere.</param>
	/// <param name="serDataOnly">Date serializate doar.</param>
	/// <param name="ser">Date serializate.</param>
	/// <returns>Tuplu impachetat. Vectorul transmisiei.</returns>
	private static ClientInfoRecord GetPack_v1(RequestType rqType, byte[] serDataOnly, byte[] ser)
	{
		// The v1 envelope stamps Operation with the Response message type for the request type,
		// and Result is always 1. LicenseCode is the MD5 of ser alone, so serDataOnly travels in
		// Message without any integrity value.
		ClientInfoRecord pack = new ClientInfoRecord
		{
			// identificator pentru cautarile interne
			Operation = (int)GetRequestTypeAsMessageTypeV1(rqType),

			// stampila protocol
			Result = 1,

			// date brute
			Message = Convert.ToBase64String(serDataOnly),
			Data = Convert.ToBase64String(ser),

			// pseudo-digital signature
			LicenseCode = Md5Service.GetHash(ser)
		};

		return pack;
	}

	/// <summary>
	/// Materializeaza un tuplu in datele corespunzatoare formei exterioare.
	/// </summary>
	/// <param name="envelope">Vectorul transmisiei.</param>
	/// <returns>Datele de transmis.</returns>
	private static byte[] GetOut_v1(ClientInfoRecord envelope)
	{
		// The struct bytes go to Base64 and then to bytes with Encoding.Default. TryDecodeMessage
		// must undo these same steps in reverse order.
		byte[] raw = StructBytes.ToBytes(envelope);
		string str = Convert.ToBase64String(raw);

		return System.Text.Encoding.Default.GetBytes(str);
	}

	/// <summary>
	/// Verifica consistenta pachetului de pe transmisie.
	/// </summary>
	/// <param name="pack">Vectorul primit.</param>
	/// <param name="rqType">Identificator tip cerere.</param>
	/// <returns>Datel sunt bune, sau sunt alterate.</returns>
	private static bool CheckV1(ClientInfoRecord pack, RequestType rqType)
	{
		// prima faza defensiva
		if (string.IsNullOrEmpty(pack.Data))
		{
			return false;
		}

		// a doua faza defensiva
		if (string.IsNullOrEmpty(pack.LicenseCode))
		{
			return false;
		}

		// etapa finala defensiva
		MessageType mType = GetRequestTypeAsMessageTypeV1(rqType);
		// The packet must carry the message type this request type maps to, so a reply to one kind
		// of request is refused for another.
		if (pack.Operation != (int) mType)
		{
			return false;
		}

		// verificare integritate
		byte[] raw;
		try
		{
			raw = Convert.FromBase64String(pack.Data);
		}
		catch
		{
			return false;
		}

		// LicenseCode must equal the MD5 of the decoded Data bytes, as written by GetPack_v1.
		if(!Md5Service.IsEqual(raw, pack.LicenseCode))
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Identificator mesaj dupa tip cerere.
	/// </summary>
	/// <param name="src">Tip cerere.</param>
	/// <returns>Mesaj.</returns>
	private static MessageType GetRequestTypeAsMessageTypeV1(RequestType src)
	{
		switch (src)
		{
			case RequestType.Activation:
				return MessageType.ActivationResponse;

			case RequestType.Registration:
				return MessageType.RegistrationResponse;

			case RequestType.Renewal:
				return MessageType.RenewalResponse;

			case RequestType.LicenseValidation:
				return MessageType.LicenseValidationResponse;

			case RequestType.UnbindHardware:
				return MessageType.UnbindHardwareResponse;

			case RequestType.GetRemoteServices:
				return MessageType.GetRemoteServicesResponse;

			case RequestType.CheckUpdates:
				return MessageType.CheckUpdatesResponse;
		}

		// Request types outside the switch fall back to ActivationResponse, so they are encoded
		// and checked as activation replies.
		return MessageType.ActivationResponse;
	}

	/// <summary>
	/// Impachetare pentru transmitere utilizand un mediu criptat.
	/// </summary>
	/// <param name="rqType">Tip cerere.</param>
	/// <param name="serDataOnly">Date serializate doar.</param>
	/// <param name="ser">Date serializate.</param>
	/// <param name="sense">Identificator transmisie.</param>
	/// <returns>Datele impachetate.</returns>
	public static byte[] EncodeRequest(RequestType rqType, byte[] serDataOnly, byte[] ser, Guid sense)
	{
		// creeaza structura interna
		ClientInfoRecordWide pack = GetPack(rqType, serDataOnly, ser, sense);

		// raspunde
		byte[] final = GetOut(pack);
		return final;
	}

	/// <summary>
	/// Despachetare din mediu criptat.
	/// </summary>
	/// <param name="rqType">Tip cerere.</param>
	/// <param name="senseRaw">Date vectoriale.</param>
	/// <param name="mdata">Datele mesajului original date binare.</param>
	/// <param name="msenseRaw">Vectorul de date al mesajului original.</param>
	/// <param name="sense">Identificatorul transmisiei.</param>
	/// <returns>Statut operatie - true sau false.</returns>
	public static bool TryDecodeRequest(RequestType rqType, byte[] senseRaw, out byte[] mdata, out byte[] msenseRaw,
								out Guid sense)
	{
		mdata = null;
		msenseRaw = null;
		sense = Guid.Empty;

		// verificari de baza
		if (senseRaw == null)
		{
			return false;
		}

		// deserializam in preconditii de buna desfasurare
		object veO;
		try
		{
			// This follows the same steps as the v1 decode but uses the wide record, which also
			// carries the transmission id.
			string strEst = System.Text.Encoding.Default.GetString(senseRaw);
			byte[] rawStrEst = Convert.FromBase64String(strEst);
			veO = StructBytes.FromBytes(rawStrEst, typeof(ClientInfoRecordWide));
			if (veO == null)
			{
				return false;
			}
		}
		catch
		{
			return false;
		}
		ClientInfoRecordWide ve = (ClientInfoRecordWide)veO;

		// verificam consistenta pachetului primit
		if (!Check(ve, rqType))
		{
			return false;
		}

		// returnam datele efective din mesaj
		sense = new Guid(ve.FilePath);
		mdata = Convert.FromBase64String(ve.Message);
		msenseRaw = Convert.FromBase64String(ve.Data);
		return true;
	}

	/// <summary>
	/// Producere pachet al transmisiei.
	/// </summary>
	/// <param name="rqType">Tip cerere.</param>
	/// <param name="serDataOnly">Date serializate doar.</param>
	/// <param name="ser">Date serializate.</param>
	/// <param name="sense">Identificator transmisie.</param>
	/// <returns>Tuplu impachetat. Vectorul transmisiei.</returns>
	private static ClientInfoRecordWide GetPack(RequestType rqType, byte[] serDataOnly, byte[] ser, Guid sense)
	{
		// The wide envelope uses the Request message types, and FilePath carries the transmission
		// Guid in the format from the StringTable entry. Check parses it back with new Guid, so
		// that format must be one the Guid constructor accepts.
		ClientInfoRecordWide pack = new ClientInfoRecordWide
			{
				// identificator pentru cautarile interne
				Operation = (int)GetRequestTypeAsMessageType(rqType),

				// stampila protocol
				Result = 1,

				// transmission identifier
				FilePath = sense.ToString(StringTable.Build(1837085041)),

				// date brute
				Message = Convert.ToBase64String(serDataOnly),
				Data = Convert.ToBase64String(ser),

				// pseudo-digital signature
				LicenseCode = Md5Service.GetHash(ser)
			};

		return pack;
	}

	/// <summary>
	/// Materializeaza un tuplu in datele corespunzatoare formei exterioare.
	/// </summary>
	/// <param name="envelope">Vectorul transmisiei.</param>
	/// <returns>Datele de transmis.</returns>
	private static byte[] GetOut(ClientInfoRecordWide envelope)
	{
		byte[] raw = StructBytes.ToBytes(envelope);
		string str = Convert.ToBase64String(raw);

		return System.Text.Encoding.Default.GetBytes(str);
	}

	/// <summary>
	/// Verifica consistenta pachetului de pe transmisie.
	/// </summary>
	/// <param name="pack">Vectorul primit.</param>
	/// <param name="rqType">Identificator tip cerere.</param>
	/// <returns>Datel sunt bune, sau sunt alterate.</returns>
	private static bool Check(ClientInfoRecordWide pack, RequestType rqType)
	{
		// prima faza defensiva
		if (string.IsNullOrEmpty(pack.Data))
		{
			return false;
		}

		// a doua faza defensiva
		if (string.IsNullOrEmpty(pack.LicenseCode))
		{
			return false;
		}

		// a treia faza defensiva
		if (string.IsNullOrEmpty(pack.FilePath))
		{
			return false;
		}

		// etapa finala defensiva
		MessageType mType = GetRequestTypeAsMessageType(rqType);
		if (pack.Operation != (int)mType)
		{
			return false;
		}

		// transmission identifier
		Guid id = new Guid(pack.FilePath);
		// An all-zero transmission id is refused even when the hash matches.
		if (id == Guid.Empty)
		{
			return false;
		}

		// verificare integritate
		byte[] raw;
		try
		{
			raw = Convert.FromBase64String(pack.Data);
		}
		catch
		{
			return false;
		}

		// LicenseCode must equal the MD5 of the decoded Data bytes, as written by GetPack.
		if(!Md5Service.IsEqual(raw, pack.LicenseCode))
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Identificator mesaj dupa tip cerere.
	/// </summary>
	/// <param name="src">Tip cerere.</param>
	/// <returns>Mesaj.</returns>
	private static MessageType GetRequestTypeAsMessageType(RequestType src)
	{
		switch (src)
		{
			case RequestType.Activation:
				return MessageType.ActivationRequest;

			case RequestType.Registration:
				return MessageType.RegistrationRequest;

			case RequestType.Renewal:
				return MessageType.RenewalRequest;

			case RequestType.LicenseValidation:
				return MessageType.LicenseValidationRequest;

			case RequestType.UnbindHardware:
				return MessageType.UnbindHardwareRequest;

			case RequestType.GetRemoteServices:
				return MessageType.GetRemoteServicesRequest;

			case RequestType.CheckUpdates:
				return MessageType.CheckUpdatesRequest;
		}

		// Request types outside the switch fall back to ActivationRequest.
		return MessageType.ActivationRequest;
	}
}
