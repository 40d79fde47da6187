/*
 * Sends licensing and update-check requests to a remote service and turns the replies into local
 * result objects, some of which are also saved to disk. Each online operation builds a request and
 * hands it to RequestSender. RequestSender creates a fresh client RSA key pair and a fresh body
 * AES key for every call. It encrypts the body, wraps the AES key with the server's RSA public
 * key, and posts the envelope as a Base64 form field. It then unwraps the server's reply key with
 * the client's private key. Posting tries the first stored connection link, and if that fails,
 * RemoteServicesFetcher refreshes the stored link list and each link is tried in turn. Offline
 * registration and renewal split the exchange into a build step, which saves the client RSA key to
 * a file, and a later step, which reloads that key to decode reply bytes and then deletes the
 * file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Constants;
using ProjectOptionsManualProtection = WeldaLio.Bo.PluginsXml.ProjectOptionsManualProtection;

/// <summary>
/// Local file names, each resolved through StringTable.np when the class's static fields are first
/// touched; the registration and renewal key names below are the files where a pending client RSA
/// key waits between building an offline request and reading its reply.
/// </summary>
internal sealed class ProtectedStrings
{
      public static string ConnectionsFileName = StringTable.np(1837084188);

      public static string ActivationFileName = StringTable.np(1837084261);

      public static string RegistrationFileName = StringTable.np(1837084334);

      public static string LicenseValidationFileName = StringTable.np(1837084407);

      public static string ProductUpdatesFileName = StringTable.np(1837084464);

      public static string RegistrationKeyFileName = StringTable.np(1837084537);

      public static string ActivationKeyFileName = StringTable.np(1837084610);

      public static string RenewalKeyFileName = StringTable.np(1837083659);
}

internal sealed class ProductUpdatesChecker
{
      public ProductUpdatesChecker(ProjectOptionsManualProtection projectOptions)
      {
            this.projectOptions = projectOptions;
      }

      /// <summary>
      /// Returns a cached result while today's UTC date is still before the stored
      /// next-allowed-check time, otherwise asks the server. Returns null when the request cannot
      /// be sent or its reply cannot be decoded, so callers must treat null as "no answer" rather
      /// than as a response code.
      /// </summary>
      public LocalProductUpdates CheckForUpdates()
      {
            DateTime lastCheckDateUtc;
            SymmetricKey aesKey;
            LocalProductUpdates localProductUpdates;
            CheckUpdatesResponse checkUpdatesResponse;
            CheckUpdatesRequest request;

            // The cache is kept per platform type and product version, so a different version
            // starts with no cached record.
            ProductUpdatesStore localCacheProductUpdateService = new ProductUpdatesStore(this.projectOptions.PlatformType, this.projectOptions.Version);
            // The same AES key decrypts the update cache and is passed on to RequestSender, which
            // uses it to read and write the stored connection links.
            aesKey = ConfigMapper.MapSymmetricKey(this.projectOptions.AesEncryptionKey);
            if (localCacheProductUpdateService.LoadProductUpdates(aesKey, out localProductUpdates))
            {
                  // Only the date part is compared. If NextAllowedCheckUtc is midnight of day D,
                  // any time on day D-1 returns the cache and from day D on the server is asked.
                  // If NextAllowedCheckUtc is noon of day D, the truncated date D 00:00 is still
                  // earlier, so the cache is used for all of day D.
                  lastCheckDateUtc = DateTime.UtcNow.Date;
                  if (lastCheckDateUtc < localProductUpdates.NextAllowedCheckUtc)
                  {
                        // The cached record is copied and filtered rather than edited, so the
                        // OkButCache code and the message are never written back into the stored
                        // record.
                        LocalProductUpdates newInitialLocalProductUpdates = this.CopyUpdates(localProductUpdates);
                        newInitialLocalProductUpdates.ClientResponseCode = ClientCheckUpdatesResponseCode.OkButCache;
                        // The message is built from a StringTable format with the next allowed
                        // check date inserted as its single argument.
                        newInitialLocalProductUpdates.Message = string.Format
                        (
                              StringTable.np(1837085903),
                              WeldaLio.Services.DateFormat.GetDateString(localProductUpdates.NextAllowedCheckUtc)
                        );
                        return newInitialLocalProductUpdates;
                  }
            }

            // When LoadProductUpdates left a record in its out value, that record's next-allowed
            // time is sent as the last check time, even if it has already passed; with no record,
            // DateTime.MinValue is sent.
            DateTime lastCheckUtc = (localProductUpdates != null) ? localProductUpdates.NextAllowedCheckUtc : DateTime.MinValue;

            // ClientRsaPublicKey is left null here because SendRequest overwrites it with a newly
            // generated key.
            request = new CheckUpdatesRequest()
            {
                  ClientRsaPublicKey = null,
                  LastCheckUtc = lastCheckUtc
            };

            RsaPublicKey serverRsaPublicKey = ConfigMapper.MapRsaPublicKey(this.projectOptions.RsaPublicKey);
            RequestSender invoker = new RequestSender(this.projectOptions.PlatformType);
            object responseObject;
            if (!invoker.SendRequest(RequestType.CheckUpdates, request, aesKey, serverRsaPublicKey, this.projectOptions.Version, out responseObject))
            {
                  return null;
            }
            checkUpdatesResponse = (CheckUpdatesResponse)responseObject;

            // The server response code is mapped to the client enum here, and the product list is
            // carried over unfiltered.
            localProductUpdates = this.ConvertResponse(checkUpdatesResponse);

            // Only Ok and NotAvailableInSubscription replies replace the cache; any other code is
            // returned to the caller but leaves the earlier cache file as it was, so the next call
            // contacts the server again.
            if (checkUpdatesResponse.ResponseCode == CheckUpdatesResponseCode.Ok || checkUpdatesResponse.ResponseCode == CheckUpdatesResponseCode.NotAvailableInSubscription)
            {
                  localCacheProductUpdateService.SaveProductUpdates(aesKey, localProductUpdates);
            }

            // The cache holds the full server list, and filtering is applied on each return, so
            // changes to the local date or public version take effect without a new server call.
            return this.CopyUpdates(localProductUpdates);
      }

      /// <summary>
      /// Builds a new result with the same code, message and next check time and a filtered product
      /// list. The array is new, but its ProductUpdateInfo elements are the same instances as in
      /// the source.
      /// </summary>
      public LocalProductUpdates CopyUpdates(LocalProductUpdates localProductUpdates)
      {
            ProductUpdateInfo[] productUpdateInfos = this.FilterUpdates(localProductUpdates.ProductUpdateInfos);
            return new LocalProductUpdates
            {
                  ClientResponseCode = localProductUpdates.ClientResponseCode,
                  Message = localProductUpdates.Message,
                  ProductUpdateInfos = productUpdateInfos,
                  NextAllowedCheckUtc = localProductUpdates.NextAllowedCheckUtc
            };
      }

      /// <summary>
      /// A direct field mapping; the ProductUpdates array from the response is assigned as is, not
      /// copied or filtered.
      /// </summary>
      public LocalProductUpdates ConvertResponse(CheckUpdatesResponse checkUpdatesResponse)
      {
            LocalProductUpdates result = new LocalProductUpdates
            {
                  ClientResponseCode = ResponseCodeMapper.ToClientCheckUpdatesCode(checkUpdatesResponse.ResponseCode),
                  Message = checkUpdatesResponse.Message,
                  ProductUpdateInfos = checkUpdatesResponse.ProductUpdates,
                  NextAllowedCheckUtc = checkUpdatesResponse.NextAllowedCheckUtc
            };
            return result;
      }

      /// <summary>
      /// Removes entries whose platform build date range excludes the current local time. Then, if
      /// a public product version is configured, drops every entry that comes before the first
      /// entry with that exact version. A null input gives null, and an empty input gives an empty
      /// array.
      /// </summary>
      private ProductUpdateInfo[] FilterUpdates
(
            IEnumerable<ProductUpdateInfo> productUpdateInfos
)
      {
            if (productUpdateInfos == null)
            {
                  return null;
            }
            // Local time, not UTC, is used for the build date bounds.
            DateTime now = DateTime.Now;
            // Works on a copy so the caller's sequence is not changed by the removals below.
            List<ProductUpdateInfo> workingProductUpdateInfos = new List<ProductUpdateInfo>(productUpdateInfos);
            int index;
            // Each pass searches from the start for the first entry out of range and removes it
            // until none is left. For example, with A (min date in the future), B (no bounds) and
            // C (max date in the past), pass one removes A, pass two removes C, and pass three
            // finds nothing, leaving [B].
            do
            {
                  index = workingProductUpdateInfos.FindIndex
                  (
                        puInfo =>
                        {
                              DateTime? minPlatformBuildDate = puInfo.MinPlatformBuildDate;
                              // A null bound means no limit on that side; an entry is removed when
                              // its minimum is later than now or its maximum is earlier than now.
                              if ((minPlatformBuildDate != null) && (minPlatformBuildDate.GetValueOrDefault() > now))
                              {
                                    return true;
                              }
                              DateTime? maxPlatformBuildDate = puInfo.MaxPlatformBuildDate;
                              return (maxPlatformBuildDate != null) && (maxPlatformBuildDate.GetValueOrDefault() < now);
                        }
                  );
                  if (index < 0)
                  {
                        break;
                  }
                  workingProductUpdateInfos.RemoveAt(index);
            }
            while (index >= 0);

            // With no public version configured, the date-filtered list is the result.
            if (this.projectOptions.PublicProductVersion == null)
            {
                  return workingProductUpdateInfos.ToArray();
            }

            // Relies on the order the entries arrived in, since nothing in this method sorts them.
            // For example, for [v1, v2, v3] with public version v2, num is 1 and RemoveRange(0, 1)
            // leaves [v2, v3]. With no match, num is -1 and the list is kept whole.
            int num = workingProductUpdateInfos.FindIndex(new Predicate<ProductUpdateInfo>(this.IsPublicVersion));
            if (num >= 0)
            {
                  workingProductUpdateInfos.RemoveRange(0, num);
            }

            return workingProductUpdateInfos.ToArray();
      }

      /// <summary>
      /// Returns a new array ordered by VersionInternal using CompareVersions; null input gives
      /// null.
      /// </summary>
      private ProductUpdateInfo[] SortUpdates
(
            IEnumerable<ProductUpdateInfo> productUpdateInfos
)
      {
            if (productUpdateInfos == null)
            {
                  return null;
            }
            List<ProductUpdateInfo> list = new List<ProductUpdateInfo>(productUpdateInfos);
            list.Sort(new Comparison<ProductUpdateInfo>(ProductUpdatesChecker.CompareVersions));
            return list.ToArray();
      }

      /// <summary>
      /// Ordinal, character-by-character comparison, so "10.0" sorts before "9.0" because '1' is
      /// below '9'; String.CompareOrdinal places a null version before any non-null one.
      /// </summary>
      private static int CompareVersions
(
            ProductUpdateInfo productUpdateInfo,
            ProductUpdateInfo other
)
      {
            return string.CompareOrdinal(productUpdateInfo.VersionInternal, other.VersionInternal);
      }

      /// <summary>
      /// Exact, case-sensitive ordinal match on VersionInternal. It is only reached after
      /// FilterUpdates has checked that PublicProductVersion is not null.
      /// </summary>
      private bool IsPublicVersion(ProductUpdateInfo puInfo)
      {
            return string.CompareOrdinal
            (
                  puInfo.VersionInternal,
                  this.projectOptions.PublicProductVersion.VersionInternal
            ) == 0;
      }

      private readonly ProjectOptionsManualProtection projectOptions;
}

internal sealed class RequestSender
{
      public RequestSender(PlatformType platformType)
      {
            this.platformType = platformType;
      }

      /// <summary>
      /// Runs one full encrypted round trip. It returns true with the decoded response object, or
      /// false as soon as sending, envelope decoding, key unwrapping or body deserialization fails.
      /// Callers cast responseResult to the response type that matches requestType.
      /// </summary>
      public bool SendRequest
(
            RequestType requestType,
            RequestBase requestBase,
            SymmetricKey aesKey,
            RsaPublicKey serverRsaPublicKey,
            Guid clientVersion,
            out object responseResult
)
      {
            responseResult = null;
            // A new key pair per call; the private half lives only in this local variable, so the
            // reply can be decoded only within this same call.
            RsaKey clientKey = RsaCipher.GenerateDefaultKey();
            RsaPublicKey clientPublicKey = clientKey.ToPublicKey();
            // Overwrites whatever public key the caller set, which is why callers pass null.
            requestBase.ClientRsaPublicKey = clientPublicKey;

            RijndaelCipher cipher = new RijndaelCipher();
            // A per-request body key. The server can read it only through the copy wrapped with
            // its public key on the next lines.
            SymmetricKey requestBodyAesKey = cipher.GetKey();
            byte[] requestBodyBytes = RequestSerializer.SerializeRequest(requestType, requestBase, requestBodyAesKey);
            byte[] serverAesKeyEncrypted = SymmetricKeySerializer.EncryptKey(requestBodyAesKey, serverRsaPublicKey);
            // The envelope carries the request type, the wrapped body key, the encrypted body and
            // the client version GUID.
            byte[] payloadBytes = MessageCodec.EncodeRequest(requestType, serverAesKeyEncrypted, requestBodyBytes, clientVersion);

            byte[] responseBytes;
            // aesKey does not encrypt the payload; SendPayload uses it only to read and refresh
            // the stored connection links.
            if (!this.SendPayload(requestType, payloadBytes, aesKey, serverRsaPublicKey, clientVersion, out responseBytes))
            {
                  return false;
            }

            byte[] serverAesKeyEncrypted2;
            byte[] responseBodyEncrypted;
            // The reply has the same two parts as the request: a wrapped key and an encrypted
            // body.
            if (!MessageCodec.TryDecodeMessage(requestType, responseBytes, out serverAesKeyEncrypted2, out responseBodyEncrypted))
            {
                  return false;
            }

            object symmetricKeyObject;
            // The server wrapped its reply key with the public key sent at 220, so only the
            // private key generated at 218 can open it.
            if (!SymmetricKeySerializer.DecryptKey(serverAesKeyEncrypted2, clientKey, out symmetricKeyObject))
            {
                  return false;
            }

            SymmetricKey symmetricKey = (SymmetricKey)symmetricKeyObject;
            // Deserialization is chosen by requestType, so the type passed here must match the one
            // used to build the request.
            if (!RequestSerializer.TryDeserializeResponse(requestType, responseBodyEncrypted, symmetricKey, out responseResult))
            {
                  return false;
            }

            return true;
      }

      /// <summary>
      /// Loads the stored connection links and posts to the first one. If that fails, it asks the
      /// service for a fresh link list using the old links, reloads the store and tries each link
      /// in order. It returns true only when some attempt produced response bytes.
      /// </summary>
      private bool SendPayload
(
            RequestType requestType,
            byte[] payloadBytesEncrypted,
            SymmetricKey aesKey,
            RsaPublicKey serverRsaPublicKey,
            Guid clientVersion,
            out byte[] responseBytesEncrypted
)
      {
            responseBytesEncrypted = null;
            string[] connectionLinks;
            ConnectionStore remoteServicesFetch = new ConnectionStore(this.platformType, clientVersion);
            LocalRemoteConnections persistentRemoteConnectionsLocal;
            // With no stored connections it fails at once; the refresh below is reached only after
            // a first link has been tried.
            if (!remoteServicesFetch.TryLoadConnections(aesKey, out persistentRemoteConnectionsLocal))
            {
                  return false;
            }
            connectionLinks = persistentRemoteConnectionsLocal.ConnectionLinks;

            if (!this.PostToUri(connectionLinks[0], requestType, payloadBytesEncrypted, out responseBytesEncrypted))
            {
                  RemoteServicesFetcher updateRemoteServicesFromService = new RemoteServicesFetcher(this.platformType);
                  // The fetch result is not checked. If the fetch fails, the reload below returns
                  // whatever is still stored, so the same links, including the first, are tried
                  // again.
                  updateRemoteServicesFromService.FetchRemoteServices(connectionLinks, serverRsaPublicKey, aesKey, clientVersion);

                  if (!remoteServicesFetch.TryLoadConnections(aesKey, out persistentRemoteConnectionsLocal))
                  {
                        return false;
                  }
                  connectionLinks = persistentRemoteConnectionsLocal.ConnectionLinks;

                  // Stops at the first link that answers. Each PostToUri call resets the out
                  // buffer to null first, so a run where every link fails ends with null.
                  foreach (string connectionLink in connectionLinks)
                  {
                        if (this.PostToUri(connectionLink, requestType, payloadBytesEncrypted, out responseBytesEncrypted))
                        {
                              break;
                        }
                  }
            }

            return responseBytesEncrypted != null;
      }

      /// <summary>
      /// Posts a single form field whose name is the request type's enum member name (for example
      /// "CheckUpdates") and whose value is the Base64 payload, then reads the reply bytes.
      /// </summary>
      private bool PostToUri
(
            string uri,
            RequestType requestType,
            byte[] payloadBytesEncrypted,
            out byte[] responseBytesEncrypted
)
      {
            responseBytesEncrypted = null;
            // A new HttpSender is created for every attempt, so no connection state carries over
            // between links.
            HttpSender httpTransport = new HttpSender();
            httpTransport.CreateRequest(uri);

            List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
            parameters.Add(new KeyValuePair<string, string>(requestType.ToString(), Convert.ToBase64String(payloadBytesEncrypted)));

            if (!httpTransport.PostForm(parameters, StringTable.np(1837085958)))
            {
                  return false;
            }

            Encoding encoding;
            // 65536 is passed as the first argument to GetResponse; the text encoding it reports
            // is not used because the reply is handled as raw bytes.
            if (!httpTransport.GetResponse(65536, out responseBytesEncrypted, out encoding))
            {
                  return false;
            }

            return true;
      }

      private readonly PlatformType platformType;
}

/// <summary>
/// Folder names and a version folder format, each looked up from StringTable.np when the static
/// fields are first touched.
/// </summary>
internal static class ProtectedConstants
{
      public sealed class LookupConstants
      {
            public static string DataFolderName = StringTable.np(1837083732);

            public static string ProjectsFolderName = StringTable.np(1837083751);

            public static string WindowSettingsFolderName = StringTable.np(1837083755);

            public static string InnerTextFour = StringTable.np(1837083772);

            public static string LanguagesFolderName = StringTable.np(1837083791);
      }

      public static string BaseFolderName = StringTable.np(1837083807);

      public static string VersionFolderFormat = StringTable.np(1837083819);
}

/// <summary>
/// Asks the remote service for the current list of connection links and, on success, stores it
/// through ConnectionStore so later RequestSender calls read the new list.
/// </summary>
internal sealed class RemoteServicesFetcher
{
      public RemoteServicesFetcher(PlatformType platformType)
      {
            this.platformType = platformType;
      }

      /// <summary>
      /// Tries each given URI in order with one encrypted GetRemoteServices request and saves the
      /// returned services with aesKey. It returns false on any failure, in which case the stored
      /// list is not replaced.
      /// </summary>
      public bool FetchRemoteServices
(
            string[] uris,
            RsaPublicKey serverRsaPublicKey,
            SymmetricKey aesKey,
            Guid clientVersion
)
      {
            RsaKey clientKey = RsaCipher.GenerateDefaultKey();
            RsaPublicKey clientPublicKey = clientKey.ToPublicKey();
            // A bare RequestBase is enough because this request carries only the client's public
            // key.
            RequestBase requestBase = new RequestBase();
            requestBase.ClientRsaPublicKey = clientPublicKey;
            RijndaelCipher cipher = new RijndaelCipher();
            SymmetricKey requestBodyAesKey = cipher.GetKey();
            byte[] requestBodyBytes = RequestSerializer.SerializeRequest(RequestType.GetRemoteServices, requestBase, requestBodyAesKey);
            byte[] serverAesKeyEncrypted = SymmetricKeySerializer.EncryptKey(requestBodyAesKey, serverRsaPublicKey);
            // The same payload is reused for every URI, so all attempts share one client key pair
            // and body key.
            byte[] payloadBytesEncrypted = MessageCodec.EncodeRequest
            (
                  RequestType.GetRemoteServices,
                  serverAesKeyEncrypted,
                  requestBodyBytes,
                  clientVersion
            );

            byte[] responseBytesEncrypted = null;
            // An empty array skips the loop, leaving the buffer null and the method returning
            // false below.
            foreach (string uri in uris)
            {
                  if (this.PostToUri(uri, payloadBytesEncrypted, out responseBytesEncrypted))
                  {
                        break;
                  }
            }

            if (responseBytesEncrypted == null)
            {
                  return false;
            }

            byte[] serverAesKeyEncrypted2;
            byte[] responseBodyBytesEncrypted;
            if (!MessageCodec.TryDecodeMessage(RequestType.GetRemoteServices, responseBytesEncrypted, out serverAesKeyEncrypted2, out responseBodyBytesEncrypted))
            {
                  return false;
            }

            object symKey;
            // The reply key is opened with the private key generated at the top of this call.
            if (!SymmetricKeySerializer.DecryptKey(serverAesKeyEncrypted2, clientKey, out symKey))
            {
                  return false;
            }

            SymmetricKey symmetricKey = (SymmetricKey)symKey;
            object remoteServicesResponseObj;
            if (!RequestSerializer.TryDeserializeResponse(RequestType.GetRemoteServices, responseBodyBytesEncrypted, symmetricKey, out remoteServicesResponseObj))
            {
                  return false;
            }

            RemoteServicesResponse remoteServicesResponse = (RemoteServicesResponse)remoteServicesResponseObj;
            ConnectionStore remoteServicesFetch = new ConnectionStore(this.platformType, clientVersion);
            // Saved with the same platform type, version and AES key that RequestSender later uses
            // to load the links.
            if (!remoteServicesFetch.SaveConnections(aesKey, remoteServicesResponse.RemoteServices))
            {
                  return false;
            }

            return true;
      }

      /// <summary>
      /// Same form post as RequestSender.PostToUri, except that the field name is always the
      /// GetRemoteServices request type.
      /// </summary>
      private bool PostToUri
(
            string uri,
            byte[] payloadBytesEncrypted,
            out byte[] responseBytesEncrypted
)
      {
            responseBytesEncrypted = null;
            HttpSender httpTransport = new HttpSender();
            httpTransport.CreateRequest(uri);

            List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
            parameters.Add(new KeyValuePair<string, string>(RequestType.GetRemoteServices.ToString(), Convert.ToBase64String(payloadBytesEncrypted)));

            if (!httpTransport.PostForm(parameters, StringTable.np(1837085958)))
            {
                  return false;
            }

            Encoding encoding;
            if (!httpTransport.GetResponse(65536, out responseBytesEncrypted, out encoding))
            {
                  return false;
            }

            return true;
      }

      private readonly PlatformType platformType;
}

/// <summary>
/// Each accessor calls StringTable.np on every call instead of holding the value in a static field.
/// </summary>
internal sealed class TextProvider
{
      public static string GetOptionsKey()
      {
            return StringTable.np(1837083839);
      }

      public static string GetOptionsVector()
      {
            return StringTable.np(1837083896);
      }

      public static string GetEncryptedOptions()
      {
            return StringTable.np(1837083969);
      }
}

/// <summary>
/// Registers a license code with the server, either online in one call or offline in two steps
/// (build request bytes, later read reply bytes). Successful results are stored with the current
/// platform bindings.
/// </summary>
internal sealed class LicenseRegistrar
{
      public LicenseRegistrar(ProjectOptionsManualProtection projectOptions)
      {
            this.projectOptions = projectOptions;
      }

      /// <summary>
      /// Returns null for a null or empty code, for a failed round trip and when saving the result
      /// fails. In the last case the server may already have processed the registration.
      /// </summary>
      public LocalRegistration RegisterLicense(string licenseCode)
      {
            if (string.IsNullOrEmpty(licenseCode))
            {
                  return null;
            }
            PlatformBindingsBuilder platformBindingsService = new PlatformBindingsBuilder();
            // Bindings are gathered from this machine once and used both in the request and in the
            // stored result.
            PlatformBindings currentPlatformBindings = platformBindingsService.GetBindings(this.projectOptions.PlatformType);
            RegistrationRequest request = new RegistrationRequest
            {
                  ClientRsaPublicKey = null,
                  PlatformBindings = currentPlatformBindings,
                  LicenseCode = licenseCode
            };
            RsaPublicKey serverRsaPublicKey = ConfigMapper.MapRsaPublicKey(this.projectOptions.RsaPublicKey);
            SymmetricKey aesKey = ConfigMapper.MapSymmetricKey(this.projectOptions.AesEncryptionKey);
            RequestSender invoker = new RequestSender(this.projectOptions.PlatformType);
            object responseObject;
            if (!invoker.SendRequest(RequestType.Registration, request, aesKey, serverRsaPublicKey, this.projectOptions.Version, out responseObject))
            {
                  return null;
            }
            RegistrationResponse registrationResponse = (RegistrationResponse)responseObject;
            LocalRegistration localRegistrationInfo = this.ToLocalRegistration(registrationResponse, currentPlatformBindings);
            LocalRegistrationStore localRegistrationStore = new LocalRegistrationStore(this.projectOptions.PlatformType, this.projectOptions.Version);
            // The result is returned only after it has been saved, so a non-null return means the
            // local store holds it.
            if (!localRegistrationStore.SaveRegistration(aesKey, localRegistrationInfo))
            {
                  return null;
            }
            return localRegistrationInfo;
      }

      /// <summary>
      /// Builds the same encrypted Registration envelope as the online path but returns the bytes
      /// instead of posting them. The private half of the client key is saved to the registration
      /// key file before encoding, because the server wraps its reply key with the public half and
      /// RegisterFromBytes needs the private key later.
      /// </summary>
      public byte[] BuildRegistrationRequest(string licenseCode)
      {
            if (string.IsNullOrEmpty(licenseCode))
            {
                  return null;
            }
            RsaKey clientKey = RsaCipher.GenerateDefaultKey();
            RsaPublicKey clientPublicKey = clientKey.ToPublicKey();
            PlatformBindingsBuilder platformBindingsService = new PlatformBindingsBuilder();
            PlatformBindings currentPlatformBindings = platformBindingsService.GetBindings(this.projectOptions.PlatformType);
            RegistrationRequest request = new RegistrationRequest
            {
                  ClientRsaPublicKey = clientPublicKey,
                  PlatformBindings = currentPlatformBindings,
                  LicenseCode = licenseCode
            };
            RsaPublicKey serverRsaPublicKey = ConfigMapper.MapRsaPublicKey(this.projectOptions.RsaPublicKey);
            SymmetricKey aesKey = ConfigMapper.MapSymmetricKey(this.projectOptions.AesEncryptionKey);
            LocalRsaKeyStore localRsaKeyStore = new LocalRsaKeyStore(this.projectOptions.PlatformType, this.projectOptions.Version, ProtectedStrings.RegistrationKeyFileName);
            // The key is stored together with the current bindings, so a reply can be decoded
            // later only with the key file saved by the build call that produced the request.
            localRsaKeyStore.SaveRsaKey(aesKey, new LocalRsaKey(clientKey, currentPlatformBindings));
            RijndaelCipher cipher = new RijndaelCipher();
            SymmetricKey requestBodyAesKey = cipher.GetKey();
            byte[] requestBodyBytes = RequestSerializer.SerializeRequest(RequestType.Registration, request, requestBodyAesKey);
            byte[] serverAesKeyEncrypted = SymmetricKeySerializer.EncryptKey(requestBodyAesKey, serverRsaPublicKey);
            return MessageCodec.EncodeRequest(RequestType.Registration, serverAesKeyEncrypted, requestBodyBytes, this.projectOptions.Version);
      }

      /// <summary>
      /// Decodes reply bytes for a request made by BuildRegistrationRequest, using the client key
      /// saved then. It stores the registration and then deletes the key file. Any failure returns
      /// null and leaves the key file in place, so the same reply can be tried again.
      /// </summary>
      public LocalRegistration RegisterFromBytes(byte[] responseBytesEncrypted)
      {
            if (responseBytesEncrypted == null)
            {
                  return null;
            }

            byte[] serverAesKeyEncrypted;
            byte[] responseBodyBytesEncrypted;
            // The envelope is checked before the key file is read, so malformed input does not
            // touch local state.
            if (!MessageCodec.TryDecodeMessage(RequestType.Registration, responseBytesEncrypted, out serverAesKeyEncrypted, out responseBodyBytesEncrypted))
            {
                  return null;
            }

            PlatformBindingsBuilder platformBindingsService = new PlatformBindingsBuilder();
            PlatformBindings currentPlatformBindings = platformBindingsService.GetBindings(this.projectOptions.PlatformType);
            SymmetricKey aesKey = ConfigMapper.MapSymmetricKey(this.projectOptions.AesEncryptionKey);
            LocalRsaKeyStore localRsaKeyStore = new LocalRsaKeyStore(this.projectOptions.PlatformType, this.projectOptions.Version, ProtectedStrings.RegistrationKeyFileName);
            if (!localRsaKeyStore.FileExists())
            {
                  return null;
            }

            LocalRsaKey localRsaKey;
            // TryLoadRsaKey is given this machine's current bindings and can refuse the stored
            // key, which ends the call with null.
            if (!localRsaKeyStore.TryLoadRsaKey(aesKey, currentPlatformBindings, out localRsaKey))
            {
                  return null;
            }

            object symmetricKeyObject;
            if (!SymmetricKeySerializer.DecryptKey(serverAesKeyEncrypted, localRsaKey.RsaKey, out symmetricKeyObject))
            {
                  return null;
            }

            SymmetricKey symmetricKey = (SymmetricKey)symmetricKeyObject;
            object resultObject;
            if (!RequestSerializer.TryDeserializeResponse(RequestType.Registration, responseBodyBytesEncrypted, symmetricKey, out resultObject))
            {
                  return null;
            }

            RegistrationResponse registrationResponse = (RegistrationResponse)resultObject;
            LocalRegistration localRegistrationInfo = this.ToLocalRegistration(registrationResponse, currentPlatformBindings);
            LocalRegistrationStore localRegistrationStore = new LocalRegistrationStore(this.projectOptions.PlatformType, this.projectOptions.Version);
            if (!localRegistrationStore.SaveRegistration(aesKey, localRegistrationInfo))
            {
                  return null;
            }

            // The key file is deleted only after the registration has been saved.
            localRsaKeyStore.DeleteFile();
            return localRegistrationInfo;
      }

      /// <summary>
      /// Date is the local time of conversion, and CurrentBindings are the bindings gathered on
      /// this machine, not values from the server.
      /// </summary>
      private LocalRegistration ToLocalRegistration
(
            RegistrationResponse response,
            PlatformBindings currentPlatformBindings
)
      {
            return new LocalRegistration
            {
                  ClientResponseCode = ResponseCodeMapper.ToClientRegistrationCode(response.ResponseCode),
                  Message = response.Message,
                  Date = DateTime.Now,
                  LicenseInfo = response.LicenseInfo,
                  OrderInfo = response.OrderInfo,
                  CurrentBindings = currentPlatformBindings,
                  AesEncryptedKey = response.AesEncryptedKey,
                  PlatformBindingKeys = response.PlatformBindingKeys
            };
      }

      private readonly ProjectOptionsManualProtection projectOptions;
}

/// <summary>
/// Checks a license code with the server and updates the stored registration when the server's
/// license data differs from it.
/// </summary>
internal sealed class LicenseValidator
{
      public LicenseValidator(ProjectOptionsManualProtection projectOptions)
      {
            this.projectOptions = projectOptions;
      }

      /// <summary>
      /// Returns null for an empty code or a failed round trip. Otherwise it always returns the
      /// validation result, whether or not a stored registration exists or was changed.
      /// </summary>
      public LocalLicenseValidation ValidateLicense(string licenseCode)
      {
            if (string.IsNullOrEmpty(licenseCode))
            {
                  return null;
            }

            LicenseValidationRequest request = new LicenseValidationRequest
            {
                  ClientRsaPublicKey = null,
                  LicenseCode = licenseCode
            };
            RsaPublicKey serverRsaPublicKey = ConfigMapper.MapRsaPublicKey(this.projectOptions.RsaPublicKey);
            SymmetricKey aesKey = ConfigMapper.MapSymmetricKey(this.projectOptions.AesEncryptionKey);
            RequestSender invoker = new RequestSender(this.projectOptions.PlatformType);
            object responseObject;
            if (!invoker.SendRequest(RequestType.LicenseValidation, request, aesKey, serverRsaPublicKey, this.projectOptions.Version, out responseObject))
            {
                  return null;
            }
            LicenseValidationResponse licenseValidationResponse = (LicenseValidationResponse)responseObject;

            PlatformBindingsBuilder platformBindingsService = new PlatformBindingsBuilder();
            PlatformBindings currentPlatformBindings = platformBindingsService.GetBindings(this.projectOptions.PlatformType);
            LocalRegistration persistentRegistrationLocal;
            LocalRegistrationStore localRegistrationStore = new LocalRegistrationStore(this.projectOptions.PlatformType, this.projectOptions.Version);

            // Equals is only evaluated after a registration loads for the current bindings. The
            // stored record is rewritten only when the server's LicenseInfo differs from it.
            if (localRegistrationStore.TryLoadRegistration(aesKey, currentPlatformBindings, out persistentRegistrationLocal) && !persistentRegistrationLocal.LicenseInfo.Equals(licenseValidationResponse.LicenseInfo))
            {
                  persistentRegistrationLocal.LicenseInfo = licenseValidationResponse.LicenseInfo;
                  // The stored registration code is replaced by a code mapped from the validation
                  // response, so it reflects the latest server check.
                  persistentRegistrationLocal.ClientResponseCode = ResponseCodeMapper.ToClientRegistrationCodeFromValidation(licenseValidationResponse.ResponseCode);
                  localRegistrationStore.SaveRegistration(aesKey, persistentRegistrationLocal);
            }

            return this.ToLocalLicenseValidation(licenseValidationResponse);
      }

      /// <summary>
      /// Date is the local time of conversion, not a value from the server.
      /// </summary>
      private LocalLicenseValidation ToLocalLicenseValidation(LicenseValidationResponse response)
      {
            return new LocalLicenseValidation
            {
                  ClientResponseCode = ResponseCodeMapper.ToClientLicenseValidationCode(response.ResponseCode),
                  Message = response.Message,
                  Date = DateTime.Now,
                  LicenseInfo = response.LicenseInfo
            };
      }

      private readonly ProjectOptionsManualProtection projectOptions;
}

internal sealed class VersionDefaults
{
      public static int MajorVersion = 1;

      public static int MinorVersion = 1;
}

/// <summary>
/// Sends license renewals online or through the two-step offline exchange. Unlike registration,
/// renewal results are returned but not stored locally.
/// </summary>
internal sealed class LicenseRenewer
{
      public LicenseRenewer(ProjectOptionsManualProtection projectOptions)
      {
            this.projectOptions = projectOptions;
      }

      /// <summary>
      /// Only licenseCode is checked for emptiness; renewalCode is sent as given, even when null or
      /// empty.
      /// </summary>
      public LocalRenewal RenewLicense
(
            string renewalCode,
            string licenseCode
)
      {
            if (string.IsNullOrEmpty(licenseCode))
            {
                  return null;
            }
            RenewalRequest request = new RenewalRequest
            {
                  ClientRsaPublicKey = null,
                  LicenseCode = licenseCode,
                  RenewalCode = renewalCode
            };
            RsaPublicKey serverRsaPublicKey = ConfigMapper.MapRsaPublicKey(this.projectOptions.RsaPublicKey);
            SymmetricKey aesKey = ConfigMapper.MapSymmetricKey(this.projectOptions.AesEncryptionKey);
            RequestSender invoker = new RequestSender(this.projectOptions.PlatformType);
            object responseObject;
            if (!invoker.SendRequest(RequestType.Renewal, request, aesKey, serverRsaPublicKey, this.projectOptions.Version, out responseObject))
            {
                  return null;
            }
            RenewalResponse renewalResponse = (RenewalResponse)responseObject;
            return this.ToLocalRenewal(renewalResponse);
      }

      /// <summary>
      /// Note the parameter order, (licenseCode, renewalCode), is the reverse of RenewLicense. Here
      /// only renewalCode is checked for emptiness. The client key goes to the renewal key file, a
      /// separate file from the registration key file.
      /// </summary>
      public byte[] BuildRenewalRequest(string licenseCode, string renewalCode)
      {
            if (string.IsNullOrEmpty(renewalCode))
            {
                  return null;
            }
            RsaKey clientKey = RsaCipher.GenerateDefaultKey();
            RsaPublicKey clientPublicKey = clientKey.ToPublicKey();
            PlatformBindingsBuilder platformBindingsService = new PlatformBindingsBuilder();
            PlatformBindings currentPlatformBindings = platformBindingsService.GetBindings(this.projectOptions.PlatformType);
            RenewalRequest request = new RenewalRequest
            {
                  ClientRsaPublicKey = clientPublicKey,
                  LicenseCode = licenseCode,
                  RenewalCode = renewalCode
            };
            RsaPublicKey serverRsaPublicKey = ConfigMapper.MapRsaPublicKey(this.projectOptions.RsaPublicKey);
            SymmetricKey aesKey = ConfigMapper.MapSymmetricKey(this.projectOptions.AesEncryptionKey);
            LocalRsaKeyStore localRsaKeyStore = new LocalRsaKeyStore(this.projectOptions.PlatformType, this.projectOptions.Version, ProtectedStrings.RenewalKeyFileName);
            localRsaKeyStore.SaveRsaKey(aesKey, new LocalRsaKey(clientKey, currentPlatformBindings));
            RijndaelCipher cipher = new RijndaelCipher();
            SymmetricKey requestBodyAesKey = cipher.GetKey();
            byte[] requestBodyBytes = RequestSerializer.SerializeRequest(RequestType.Renewal, request, requestBodyAesKey);
            byte[] serverAesKeyEncrypted = SymmetricKeySerializer.EncryptKey(requestBodyAesKey, serverRsaPublicKey);
            return MessageCodec.EncodeRequest(RequestType.Renewal, serverAesKeyEncrypted, requestBodyBytes, this.projectOptions.Version);
      }

      /// <summary>
      /// Decodes reply bytes for a request from BuildRenewalRequest using the saved renewal key,
      /// then deletes the key file. Any failure returns null before the deletion, leaving the key
      /// file in place.
      /// </summary>
      public LocalRenewal RegisterRenewalFromBytes(byte[] responseBytesEncrypted)
      {
            if (responseBytesEncrypted == null)
            {
                  return null;
            }

            byte[] serverAesKeyEncrypted;
            byte[] responseBodyBytesEncrypted;
            if (!MessageCodec.TryDecodeMessage(RequestType.Renewal, responseBytesEncrypted, out serverAesKeyEncrypted, out responseBodyBytesEncrypted))
            {
                  return null;
            }

            PlatformBindingsBuilder platformBindingsService = new PlatformBindingsBuilder();
            PlatformBindings currentPlatformBindings = platformBindingsService.GetBindings(this.projectOptions.PlatformType);
            SymmetricKey aesKey = ConfigMapper.MapSymmetricKey(this.projectOptions.AesEncryptionKey);
            LocalRsaKeyStore localRsaKeyStore = new LocalRsaKeyStore(this.projectOptions.PlatformType, this.projectOptions.Version, ProtectedStrings.RenewalKeyFileName);
            if (!localRsaKeyStore.FileExists())
            {
                  return null;
            }

            LocalRsaKey localRsaKey;
            if (!localRsaKeyStore.TryLoadRsaKey(aesKey, currentPlatformBindings, out localRsaKey))
            {
                  return null;
            }

            object symmetricKeyObject;
            if (!SymmetricKeySerializer.DecryptKey(serverAesKeyEncrypted, localRsaKey.RsaKey, out symmetricKeyObject))
            {
                  return null;
            }

            SymmetricKey symmetricKey = (SymmetricKey)symmetricKeyObject;
            object resultObject;
            if (!RequestSerializer.TryDeserializeResponse(RequestType.Renewal, responseBodyBytesEncrypted, symmetricKey, out resultObject))
            {
                  return null;
            }

            RenewalResponse renewalResponse = (RenewalResponse)resultObject;
            LocalRenewal localRenewalInfo = this.ToLocalRenewal(renewalResponse);
            // The key file is deleted as soon as the reply is decoded, because nothing is saved
            // locally for renewals.
            localRsaKeyStore.DeleteFile();
            return localRenewalInfo;
      }

      private LocalRenewal ToLocalRenewal
(
            RenewalResponse response
)
      {
            return new LocalRenewal
            {
                  ClientResponseCode = ResponseCodeMapper.ToClientRenewalCode(response.ResponseCode),
                  Message = response.Message,
                  Date = DateTime.Now,
                  LicenseInfo = response.LicenseInfo
            };
      }

      private readonly ProjectOptionsManualProtection projectOptions;
}

/// <summary>
/// Asks the server to release a license from a set of platform bindings.
/// </summary>
internal sealed class LicenseUnbinder
{
      public LicenseUnbinder(ProjectOptionsManualProtection projectOptions)
      {
            this.projectOptions = projectOptions;
      }

      /// <summary>
      /// The bindings come from the caller rather than being gathered here. It returns null for an
      /// empty code or a failed round trip, and nothing is stored locally.
      /// </summary>
      public LocalUnbindHardware UnbindHardware
(
            string licenseCode,
            PlatformBindings currentPlatformBindings
)
      {
            if (string.IsNullOrEmpty(licenseCode))
            {
                  return null;
            }
            UnbindHardwareRequest request = new UnbindHardwareRequest
            {
                  ClientRsaPublicKey = null,
                  PlatformBindings = currentPlatformBindings,
                  LicenseCode = licenseCode
            };
            RsaPublicKey serverRsaPublicKey = ConfigMapper.MapRsaPublicKey(this.projectOptions.RsaPublicKey);
            SymmetricKey aesKey = ConfigMapper.MapSymmetricKey(this.projectOptions.AesEncryptionKey);
            RequestSender invoker = new RequestSender(this.projectOptions.PlatformType);
            object responseObject;
            if (!invoker.SendRequest(RequestType.UnbindHardware, request, aesKey, serverRsaPublicKey, this.projectOptions.Version, out responseObject))
            {
                  return null;
            }
            UnbindHardwareResponse unbindHardwareResponse = (UnbindHardwareResponse)responseObject;
            return this.ToLocalUnbindHardware(unbindHardwareResponse);
      }

      private LocalUnbindHardware ToLocalUnbindHardware
(
            UnbindHardwareResponse response
)
      {
            // Only the mapped response code and message are kept from the server reply.
            return new LocalUnbindHardware
            {
                  ClientResponseCode = ResponseCodeMapper.ToClientDeregisterCode(response.ResponseCode),
                  Message = response.Message
            };
      }

      private readonly ProjectOptionsManualProtection projectOptions;
}
