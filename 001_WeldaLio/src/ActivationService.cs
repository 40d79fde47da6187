/*
 * Obtains an activation in one of two ways. Online, it sends an activation request with this
 * machine's platform bindings to the server and stores the answer. Offline, it builds an encrypted
 * request file and later reads the server's encrypted answer file. Both paths take the server RSA
 * public key and the local AES storage key from the injected protection options, and both end in
 * GetLocalActivation, which turns the server response into a LocalActivation that is saved through
 * ActivationStore. The offline path needs BuildActivationRequestBytes before ReadActivation. The
 * first saves the client RSA key, and the second loads that key to unwrap the response's AES key,
 * then deletes it.
 */
using System;
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using RsaPublicKey = WeldaLio.Bo.Core.RsaPublicKey;
using SymmetricKey = WeldaLio.Bo.Core.SymmetricKey;

internal sealed class ActivationService
{
    #region Fields
    /// <summary>
    /// Protection settings shared by every method: platform type, version, server RSA public key
    /// and the AES key used for local files.
    /// </summary>
    private readonly ProjectOptionsManualProtection _poComSupport;
    #endregion
    #region Constructor
    public ActivationService(ProjectOptionsManualProtection poComSupport)
    {
        _poComSupport = poComSupport;
    }
    #endregion
    #region Methods
    /// <summary>
    /// Returns null when sending fails or the activation cannot be saved. Otherwise it returns the
    /// mapped activation, which may still carry a response code other than Ok.
    /// </summary>
    public LocalActivation RequestActivation()
    {
        LocalActivation activation;

        // The online request sets no client RSA public key, unlike BuildActivationRequestBytes.
        // The bindings built here are reused in GetLocalActivation, so the stored activation
        // records this machine's bindings.
        ActivationRequest requestBase = new ActivationRequest
                                            {
                                                ClientRsaPublicKey = null,
                                                PlatformBindings = new PlatformBindingsBuilder().GetBindings(_poComSupport.PlatformType),
                                            };

        // Take stuff from protection com-support
        RsaPublicKey serverPublicKey = ConfigMapper.MapRsaPublicKey(_poComSupport.RsaPublicKey);
        SymmetricKey aesEncryptionKey = ConfigMapper.MapSymmetricKey(_poComSupport.AesEncryptionKey);

        // Build request and obtain encryped request string
        // Send request to server and get encrypted response
        var req = new RequestSender(_poComSupport.PlatformType);
        object objResponse;
        // RequestSender encrypts the request and does the transport; a false return from it ends
        // the call with null.
        if (!req.SendRequest(RequestType.Activation, requestBase, aesEncryptionKey, serverPublicKey, _poComSupport.Version, out objResponse))
        {
            return null;
        }
        // The cast relies on the sender returning an ActivationResponse for
        // RequestType.Activation; any other type throws InvalidCastException.
        ActivationResponse response = (ActivationResponse)objResponse;

        // Store
        activation = GetLocalActivation(response, requestBase.PlatformBindings);

        // If activation was successful, then save it to file on disk
        if (activation.ClientResponseCode == ClientActivationResponseCode.Ok || activation.ClientResponseCode == ClientActivationResponseCode.TrialIsExpired)
        {
            // Only Ok and TrialIsExpired results are persisted, so other codes are returned
            // without touching the stored file. A failed save turns the whole result into null.
            var cache = new ActivationStore(_poComSupport.PlatformType, _poComSupport.Version);
            if (!cache.SaveActivation(aesEncryptionKey, activation))
            {
                return null;
            }
        }

        return activation;
    }

    /// <summary>
    /// Get an encrypted activation request.
    /// </summary>
    /// <returns></returns>
    public byte[] BuildActivationRequestBytes()
    {
        // Generate rsa key
        RsaKey keyRsa = RsaCipher.GenerateDefaultKey();
        // A fresh RSA pair is made for each request. The public half goes into the request, and
        // the private half is kept on disk to decrypt the answer file later.
        RsaPublicKey publicKeyRsaClient = keyRsa.ToPublicKey();

        // Generate key information
        PlatformBindings kBindings = new PlatformBindingsBuilder().GetBindings(_poComSupport.PlatformType);

        // Generate activation request
        ActivationRequest reqAct = new ActivationRequest
        {
            ClientRsaPublicKey = publicKeyRsaClient,
            PlatformBindings = kBindings,
        };

        // Take stuff from protection com-support
        RsaPublicKey kRsaPublicKeyServer = ConfigMapper.MapRsaPublicKey(_poComSupport.RsaPublicKey);
        SymmetricKey aesEncryptionKey = ConfigMapper.MapSymmetricKey(_poComSupport.AesEncryptionKey); 

        // Store the local rsa key
        LocalRsaKeyStore requestCreator = new LocalRsaKeyStore(_poComSupport.PlatformType, _poComSupport.Version, ProtectedStrings.ActivationKeyFileName);

        // The key is saved, encrypted with the local AES key, together with the current bindings,
        // which ReadActivation passes back when loading it. The save result is ignored, so a
        // failed write only shows up later, when ReadActivation finds no key file.
        requestCreator.SaveRsaKey( aesEncryptionKey, new LocalRsaKey(keyRsa, kBindings));

        // Generate initial headers
        RijndaelCipher generator = new RijndaelCipher();
        // The session key from a new RijndaelCipher encrypts the request body. The key itself is
        // encrypted with the server's RSA public key below, and MessageCodec packs both, with the
        // version, into the returned bytes.
        SymmetricKey aes = generator.GetKey();

        // Field request type
        byte[] requestTypeCryptBytes = RequestSerializer.SerializeRequest(RequestType.Activation, reqAct, aes);

        // Serialize key
        byte[] enryptedAesKey = SymmetricKeySerializer.EncryptKey(aes, kRsaPublicKeyServer);

        // Field aes key
        byte[] headerRequest = MessageCodec.EncodeRequest(RequestType.Activation, enryptedAesKey, requestTypeCryptBytes, _poComSupport.Version);

        // Return request
        return headerRequest;
    }

    /// <summary>
    /// Reverses BuildActivationRequestBytes for the server's answer: it splits the file, unwraps
    /// the AES key with the stored client RSA key, decrypts the response, saves the activation and
    /// deletes the RSA key file. Any failed step returns null before the delete, so the key file
    /// stays and the same answer can be read again.
    /// </summary>
    public LocalActivation ReadActivation(byte[] activationFileContents)
    {
        if (activationFileContents == null)
        {
            return null;
        }

        SymmetricKey aesEncryptionKey = ConfigMapper.MapSymmetricKey(_poComSupport.AesEncryptionKey); 

        // Encoding/Decoding headers AES with RSA - Response

        byte[] encryptedAesKey;
        byte[] encryptedResponse;
        // The message must be an activation message. The split yields the RSA-encrypted AES key
        // and the AES-encrypted response.
        if (!MessageCodec.TryDecodeMessage(RequestType.Activation, activationFileContents, out encryptedAesKey, out encryptedResponse))
        {
            return null;
        }

        // Generate key information
        PlatformBindings kBindings = new PlatformBindingsBuilder().GetBindings(_poComSupport.PlatformType);

        // Retrieve the local rsa key (from cache)
        var serverAes = new LocalRsaKeyStore(_poComSupport.PlatformType, _poComSupport.Version, ProtectedStrings.ActivationKeyFileName);
        // Without the key file written by BuildActivationRequestBytes, the answer cannot be
        // decrypted.
        if (!serverAes.FileExists())
        {
            return null;
        }

        LocalRsaKey localRsa;
        // The bindings are rebuilt from the current machine and passed in, not read from the file.
        if (!serverAes.TryLoadRsaKey(aesEncryptionKey, kBindings, out localRsa))
        {
            return null;
        }

        // Decrypt aes with previouly obtained rsa
        object responseAes;
        if (!SymmetricKeySerializer.DecryptKey(encryptedAesKey, localRsa.RsaKey, out responseAes))
        {
            return null;
        }

        SymmetricKey aes = (SymmetricKey)responseAes;

        // Decrypt response with aes
        object responseActivation;            
        if (!RequestSerializer.TryDeserializeResponse(RequestType.Activation, encryptedResponse, aes, out responseActivation))
        {
            return null;
        }
        ActivationResponse response = (ActivationResponse)responseActivation;

        // Obtain location activation
        LocalActivation activation = GetLocalActivation(response, kBindings);

        // Store activation file on disk
        var store = new ActivationStore(_poComSupport.PlatformType, _poComSupport.Version);
        // Unlike RequestActivation, this saves the activation whatever its response code.
        if (!store.SaveActivation(aesEncryptionKey, activation))
        {
            return null;
        }

        // Delete rsa key file
        serverAes.DeleteFile();

        // Return
        return activation;
    }

    /// <summary>
    /// The allowed window always starts now. It ends at the server's trial end date only for an Ok
    /// response.
    /// </summary>
    private LocalActivation GetLocalActivation(ActivationResponse activationResponse, PlatformBindings kBindings)
    {
        DateTime now = DateTime.Now.ToLocalTime();

        // The default end is one day before now, so for any code other than Ok the window is
        // already closed when it is created.
        DateTime endDate = now.AddDays(-1.0);
        if (activationResponse.ResponseCode == ActivationResponseCode.Ok)
        {
            // The server date is marked UTC whatever its Kind, then converted to local time. An Ok
            // response must carry TrialInfoLeft, which is read here without the null check used
            // below.
            endDate = DateTime.SpecifyKind(activationResponse.TrialInfoLeft.TrialEndDate, DateTimeKind.Utc).ToLocalTime();
        }

        // Generate event response
        LocalActivation activation = new LocalActivation
        {
            ClientResponseCode = ResponseCodeMapper.ToClientActivationCode(activationResponse.ResponseCode),
            Message = activationResponse.Message,
            AllowedStartDate = now,
            AllowedEndDate = endDate,
            UseLaunchesLimit = activationResponse.TrialInfoLeft == null || activationResponse.TrialInfoLeft.UseLaunchesLimit,
            Launches = activationResponse.TrialInfoLeft == null ? 0 : activationResponse.TrialInfoLeft.Launches,
            LaunchesMax = activationResponse.TrialInfoLeft == null ? 0 : activationResponse.TrialInfoLeft.LaunchesMax,
            CurrentBindings = kBindings,
            AesEncryptedKey = activationResponse.AesEncryptedKey,
            PlatformBindingKeys = activationResponse.PlatformBindingKeys
        };

        return activation;
    }
    #endregion
}
