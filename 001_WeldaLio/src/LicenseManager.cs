/*
 * Runs the licensing workflow of a protected application and answers status queries from its
 * cached state. Project options are loaded once into _manualProtection, and many members read them
 * without a null check, so EnsureOptionsLoaded or RunProtection must come first. RunProtection
 * handles command-line license commands, blocks virtual machines when configured, loads the stored
 * trial activation and license registration into two fields, shows popups and revalidates the
 * license. Activation, registration, renewal and deregistration, whether direct or through request
 * and response files, go through service objects. Their results replace those fields, and on
 * failure a message is shown. GetReady reports whether RunProtection ran to its end.
 */
using System;
using System.IO;
using System.Web;
using System.Linq;
using System.Text;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Bo.Core.Local;


/// <summary>
/// There are the public function of WeldaLio
/// </summary>
internal sealed class LicenseManager
{
    /// <summary>
    /// Trial activation loaded from disk by RunProtection or returned by ActivateTrial or
    /// ActivateFromFile. Null means no trial, and IsTrialActive and every trial getter key off it.
    /// DeactivateSoftware resets it to null.
    /// </summary>
    private LocalActivation clientActivationResponseActivation;
    /// <summary>
    /// Registration loaded from disk by RunProtection or returned by RegisterLicense or
    /// RegisterFromFile. IsLicenseValid and the license getters read it, renewal and validation
    /// replace its LicenseInfo, and DeregisterSoftware clears it.
    /// </summary>
    private LocalRegistration clientRegistrationResponseRegistration;
    /// <summary>
    /// Project options, null until EnsureOptionsLoaded runs. Most getters and every service call
    /// dereference it.
    /// </summary>
    private ProjectOptionsManualProtection _manualProtection;
    /// <summary>
    /// Readiness flag: false from construction and set to true only by the last statement of
    /// RunProtection.
    /// </summary>
    private bool _notifyWillCloseSoftwareByLicenseIsNotValid;

    #region Private zone

    #region Constructors

    public LicenseManager()
    {
        // Starts not ready, so RequireReady refuses until RunProtection has completed.
        this.notifyWillCloseSoftwareByLicenseIsNotValid(false);
    }

    #endregion //#region Constructors

    /// <summary>
    /// Exposes whether the protection check has completed
    /// </summary>
    /// <returns></returns>
    public bool GetReady()
    {
        // True only after RunProtection reached its end. When a command-line command or VM
        // detection made RunProtection call Environment.Exit, the process ends before this could
        // be read.
        return this._notifyWillCloseSoftwareByLicenseIsNotValid;
    }
    private void notifyWillCloseSoftwareByLicenseIsNotValid(bool state)
    {
        this._notifyWillCloseSoftwareByLicenseIsNotValid = state;
    }

    /// <summary>
    /// Exposes the popup style for a particular project
    /// </summary>
    /// <returns></returns>
    public PopupsSettingsV2 GetPopupsSettings()
    {
        // Popup settings come straight from the options, so this throws if the options were never
        // loaded.
        return this._manualProtection.PopupsSettingsV2;
    }

    /// <summary>
    /// Exposes the project id of the manual protection
    /// </summary>
    /// <returns></returns>
    public Guid GetProjectId()
    {
        return this._manualProtection.ProjectId;
    }

    /// <summary>
    /// Load the manual protection of ItLibraryNet
    /// </summary>
    public void EnsureOptionsLoaded()
    {
        // Loads the options once; later calls keep the existing object, so options are not reread
        // during the life of this manager.
        if (this._manualProtection != null) return;
        this._manualProtection = ProjectOptionsLoader.LoadDefaultProjectOptions();
    }
    /// <summary>
    /// Startup sequence whose order matters: load options, handle command-line commands, block a
    /// virtual machine, create the connection file, compute bindings, load the trial and count a
    /// launch, load the registration, show popups, revalidate the license, then mark ready. Each
    /// later step relies on state set by an earlier one, such as popups reading the loaded
    /// activation and registration.
    /// </summary>
    public void RunProtection()
    {
        EnsureOptionsLoaded();
        // A recognised command-line command is handled and printed, then the process ends with
        // exit code 0, so the normal startup below never runs for it.
        if (HandleLicenseState())
        {
            Environment.Exit(0);
            return;
        }
        // The && order means the native VM check runs only when the project enables this blocking;
        // a detected VM ends the process with exit code 0.
        if (_manualProtection.ProtectionBlockings.InsideVirtualMachineDetected && this.isInsituteVirtualMachine())
        {
            Environment.Exit(0);
            return;
        }

        // key encryption
        WeldaLio.Bo.Core.SymmetricKey localKey = ConfigMapper.MapSymmetricKey(this._manualProtection.AesEncryptionKey);

        ActivationStore localActivationDesktopWriter;

        ConnectionStore connectionStore = new ConnectionStore(this._manualProtection.PlatformType, this._manualProtection.Version);

        // The connection file is written only when absent, so an existing file keeps its contents
        // even if RemoteServices in the options changed.
        if (!connectionStore.FileExists())
            // services
            connectionStore.SaveConnections(localKey, ConfigMapper.MapRemoteServices(this._manualProtection.RemoteServices));

        // Platform placeholders
        PlatformBindings currentBindings;

        LocalRegistrationStore localRegistrationDesktopWriter;

        #region Trial

        PlatformBindingsBuilder calculatorOfMotherboardId = new PlatformBindingsBuilder();

        // These bindings are computed once from the platform type and passed, with the key, to
        // both load calls below.
        currentBindings = calculatorOfMotherboardId.GetBindings(this._manualProtection.PlatformType);

        if (this._manualProtection.TrialPeriod.Enabled)
        {
            localActivationDesktopWriter = new ActivationStore(this._manualProtection.PlatformType, this._manualProtection.Version);

            // Because it is an out argument, the field is overwritten by whatever LoadActivation
            // assigns, even when it returns false. The launch is only counted and saved when
            // loading succeeds.
            if (localActivationDesktopWriter.FileExists() && localActivationDesktopWriter.LoadActivation(localKey, currentBindings, out this.clientActivationResponseActivation))
            {
                // Each successful start adds one launch and persists it; for example Launches 4
                // becomes 5. GetLaunchesRemaining and IsTrialExpired compare this count with
                // LaunchesMax.
                this.clientActivationResponseActivation.Launches += 1;// add 1 execution
                localActivationDesktopWriter.SaveActivation(localKey, this.clientActivationResponseActivation);
            }


            // With automatic popups, a trial project whose activation is missing, or whose code is
            // neither Ok nor TrialIsExpired, shows the activation popup before the license checks.
            if (this.GetPopupsSettings().ShowPopupsAutomatically && !this.IsTrialActive())
            {
                this.ShowTrialActivationPopup();
            }
        }
        #endregion //#region Trial
        #region Activated Demo

        localRegistrationDesktopWriter = new LocalRegistrationStore(this._manualProtection.PlatformType, this._manualProtection.Version);

        // The boolean result is not used; the out field holds whatever was loaded, and
        // IsLicenseValid judges it later.
        if (localRegistrationDesktopWriter.FileExists())
            localRegistrationDesktopWriter.TryLoadRegistration(localKey, currentBindings, out this.clientRegistrationResponseRegistration);
        #endregion //#region Activated Demo


        // Without a valid license and with automatic popups, the registration popup shows when the
        // trial is disabled, or when it is enabled and active. With an enabled but inactive trial
        // nothing more shows here, since the activation popup above already ran.
        if (this.GetPopupsSettings().ShowPopupsAutomatically && !this.IsLicenseValid())
        {
            if (this._manualProtection.TrialPeriod.Enabled && this.IsTrialActive())
            {
                ShowTrialPopup();
            }
            else if (!this._manualProtection.TrialPeriod.Enabled)
            {
                ShowTrialPopup();
            }
        }
        // Revalidation runs only for a valid license, and its response code is not used; it may
        // replace LicenseInfo and write the validation file.
        if (this.IsLicenseValid())
        {
            this.validateLicense();
        }

        // Reached only when no Environment.Exit call above ended the process.
        this.notifyWillCloseSoftwareByLicenseIsNotValid(true);
    }
    /// <summary>
    /// Loads a native module and asks it for the VM check. The finally block disposes the loader
    /// even when loading or the check throws, and the exception still propagates.
    /// </summary>
    private bool isInsituteVirtualMachine()
    {
        NativeModuleLoader tripodVirtualMachineDetector = new NativeModuleLoader();

        try
        {
            tripodVirtualMachineDetector.LoadModule();

            return tripodVirtualMachineDetector.InvokeNativeCheck();
        }
        finally
        {
            ((IDisposable)tripodVirtualMachineDetector).Dispose();
        }
    }
    /// <summary>
    /// Writes the response code's enum name into a format string taken from StringTable.
    /// </summary>
    private void writeCommandLineError(string responseCode)
    {
        Console.WriteLine(StringTable.GetString(1837086356), responseCode);
    }
    #endregion //#region Private zone
    /// <summary>
    /// Returns true when a known command was handled, which makes RunProtection exit. Commands are
    /// checked in a fixed order of silent activate, register, renew and version, and only the first
    /// match runs. Without a known command nothing is printed and false is returned.
    /// </summary>
    public bool HandleLicenseState()
    {
        CommandLineArguments clArgs = new CommandLineArguments();

        if (!clArgs.HasKnownCommand())
            return false;

        ClientHelper.SetCodePage(-1);

        ClientActivationResponseCode activationResponse;
        if (clArgs.IsSilentActivate())
        {
            activationResponse = this.ActivateTrial();

            if (activationResponse == ClientActivationResponseCode.Ok)
            {
                Console.WriteLine(StringTable.GetString(1837086371));
            }
            else
                this.writeCommandLineError(activationResponse.ToString());

            // True is returned on failure as well, so the process exits after printing either the
            // success text or the error code.
            return true;
        }

        ClientRegistrationResponseCode registrationResponse;
        string licenseCode;
        ClientRenewalResponseCode renewalResponse;
        string renewalCode;

        // The license code is validated inside RegisterLicense, which also shows a message box on
        // failure before the console error is written.
        if (clArgs.TryGetRegisterArgument(out licenseCode))
        {
            registrationResponse = this.RegisterLicense(licenseCode);

            if (registrationResponse == ClientRegistrationResponseCode.Ok)
            {
                Console.WriteLine(StringTable.GetString(1837086394));
            }
            else
                this.writeCommandLineError(registrationResponse.ToString());

            return true;
        }
        // TryGetRenewArguments yields the license code first, while RenewLicense takes the renewal
        // code first, hence the reordered arguments.
        if (clArgs.TryGetRenewArguments(out licenseCode, out renewalCode))
        {
            renewalResponse = this.RenewLicense(renewalCode, licenseCode);

            if (renewalResponse == ClientRenewalResponseCode.Ok)
            {
                Console.WriteLine(StringTable.GetString(1837086431));
            }
            else
                this.writeCommandLineError(renewalResponse.ToString());

            return true;
        }

        if (clArgs.IsVersionRequest())
        {
            // Prints the options' watermark; options are already loaded when called from
            // RunProtection.
            Console.WriteLine(this._manualProtection.Watermark);
            return true;
        }
        return false;
    }
    /// <summary>
    /// Chooses by the popup close behavior: with CloseSoftware, a DelayedExitTask receives the
    /// message and product name; any other behavior shows an ordinary queued message. Both paths
    /// block until their task completes.
    /// </summary>
    private void showFromStatus(string message)
    {
        DelayedExitTask exitTask;

        if (this.GetPopupsSettings().HowToClose == PopupCloseBehavior.CloseSoftware)
        {
            exitTask = new DelayedExitTask(message, this.GetProductName(), 1000, 3000);
            exitTask.Start();
            exitTask.WaitForCompletion();
            return;
        }

        MessageQueueTask messageBox = new MessageQueueTask(this.GetProductName());
        messageBox.Enqueue(message);
        messageBox.Start();
        messageBox.WaitForCompletion();
    }
    /// <summary>
    /// Builds a one-message queue titled with the product name and blocks the caller until it
    /// completes. Failure paths throughout this class report through it.
    /// </summary>
    public void ShowMessage(string message)
    {
        MessageQueueTask messageBox = new MessageQueueTask(this.GetProductName());
        messageBox.Enqueue(message);
        messageBox.Start();
        messageBox.WaitForCompletion();
    }
    /// <summary>
    /// Lets callers gate features on readiness: it returns false and shows a message until
    /// RunProtection has completed.
    /// </summary>
    public bool RequireReady()
    {
        if (this.GetReady())
        {
            return true;
        }

        ShowMessage(StringTable.GetString(1837086443));

        return false;
    }
    /// <summary>
    /// Returns -1 without an active trial or when a valid license exists. Otherwise it converts the
    /// allowed window, for example a 14-day window of 20160 minutes gives 14 in days or 336 in
    /// hours.
    /// </summary>
    public int GetTrialTotalUnits(Dimension dimension)
    {
        if (!this.IsTrialActive())
        {
            return -1;
        }
        if (this.IsLicenseValid())
        {
            return -1;
        }
        // Casting TotalMinutes to long truncates partial minutes before the unit conversion.
        long minutes = (long)(this.clientActivationResponseActivation.AllowedEndDate - this.clientActivationResponseActivation.AllowedStartDate).TotalMinutes;
        long value = this.dimensionCalculation(minutes, dimension);
        return (int)value;
    }
    /// <summary>
    /// Same guards as GetTrialTotalUnits, but measured from now to the end date, so the value turns
    /// negative after the end; 90 minutes past the end gives -90 minutes, or -1 hour after
    /// truncation.
    /// </summary>
    public int GetTrialRemainingUnits(Dimension dimension)
    {
        if (!this.IsTrialActive())
        {
            return -1;
        }
        if (this.IsLicenseValid())
        {
            return -1;
        }
        long minutesLeft = (long)(this.clientActivationResponseActivation.AllowedEndDate - DateTime.Now).TotalMinutes;
        long value = this.dimensionCalculation(minutesLeft, dimension);
        return (int)value;
    }
    public bool IsTrialEnabled()
    {
        return this._manualProtection.TrialPeriod.Enabled;
    }
    /// <summary>
    /// Day-based wrapper, so it shares the -1 results for no active trial or a valid license.
    /// </summary>
    public int GetTrialDurationDays()
    {
        return GetTrialTotalUnits(Dimension.Days);
    }
    public int GetTrialRemainingDays()
    {
        return GetTrialRemainingUnits(Dimension.Days);
    }
    /// <summary>
    /// Exposes the maximum launches number from activation trial results
    /// </summary>
    /// <returns></returns>
    public int GetLaunchesMax()
    {
        // Returns -1 without an active trial, without a launch limit, or when a valid license
        // makes the trial irrelevant; otherwise the limit from the activation.
        if (!this.IsTrialActive())
        {
            return -1;
        }
        if (!this.clientActivationResponseActivation.UseLaunchesLimit)
        {
            return -1;
        }
        if (this.IsLicenseValid())
        {
            return -1;
        }
        return this.clientActivationResponseActivation.LaunchesMax;
    }
    /// <summary>
    /// Unlike the other launch getters, this ignores license validity and reports the activation's
    /// flag whenever the trial is active.
    /// </summary>
    public bool HasLaunchesLimit()
    {
        if (!this.IsTrialActive())
        {
            return false;
        }
        return this.clientActivationResponseActivation.UseLaunchesLimit;
    }
    public int GetLaunchesRemaining()
    {
        if (!this.IsTrialActive())
        {
            return -1;
        }
        if (!this.clientActivationResponseActivation.UseLaunchesLimit)
        {
            return -1;
        }
        if (this.IsLicenseValid())
        {
            return -1;
        }
        // Not clamped: LaunchesMax 10 with Launches 12 gives -2.
        return this.clientActivationResponseActivation.LaunchesMax - this.clientActivationResponseActivation.Launches;
    }
    /// <summary>
    /// Reads the configured trial length from the options; it does not depend on any activation and
    /// is 0 when the trial is disabled.
    /// </summary>
    public long GetTrialMinutes()
    {
        if (!this._manualProtection.TrialPeriod.Enabled)
        {
            return 0;
        }
        return this._manualProtection.TrialPeriod.TrialMinutes;
    }
    /// <summary>
    /// A missing or inactive trial counts as expired. Otherwise the trial expires when the launch
    /// limit is used up, for example max 10 with 10 launches leaves 0, or when less than a whole
    /// minute remains, since the cast turns 0.7 minutes into 0.
    /// </summary>
    public bool IsTrialExpired()
    {
        if (!this.IsTrialActive())
        {
            return true;
        }
        if (this.clientActivationResponseActivation.UseLaunchesLimit &&
            (this.clientActivationResponseActivation.LaunchesMax - this.clientActivationResponseActivation.Launches) <= 0)
        {
            return true;
        }
        long minutesLeft = (long)(this.clientActivationResponseActivation.AllowedEndDate - DateTime.Now).TotalMinutes;

        if (minutesLeft <= 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Converts minutes into any dimension
    /// </summary>
    /// <param name="minutes">Minutes to convert</param>
    /// <param name="dimension">Dimension expected</param>
    /// <returns>Converted value</returns>
    private long dimensionCalculation(long minutes, Dimension dimension)
    {
        // Uses integer division, which truncates toward zero, and a month of 30 days. For example
        // 43199 minutes gives 0 months and 43200 gives 1. A dimension not listed returns 0.
        switch (dimension)
        {
            case Dimension.Minutes:
                return minutes;

            case Dimension.Hours:
                return minutes / 60;

            case Dimension.Days:
                return minutes / 60 / 24;

            case Dimension.Months:
                return minutes / 60 / 24 / 30;


        }
        return 0;
    }
    public bool IsLicenseValid()
    {
        // Valid needs a loaded registration with LicenseInfo, a license and support that are not
        // expired, and an Ok response code; a stored non-Ok response fails the last check.
        if (this.clientRegistrationResponseRegistration == null)
            return false;

        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
            return false;

        if (this.IsLicenseExpired())
            return false;

        if (this.IsSupportExpired())
            return false;

        if (this.clientRegistrationResponseRegistration.ClientResponseCode != ClientRegistrationResponseCode.Ok)
            return false;

        return true;
    }
    public bool IsLicenseBlocked()
    {
        if (this.IsLicenseValid())
        {
            if (this.clientRegistrationResponseRegistration.ClientResponseCode == ClientRegistrationResponseCode.LicenseIsBlocked)
                return true;
        }
        return false;
    }
    public bool IsLicenseExpired()
    {
        // Missing registration, license info or expiry date means not expired, so a license
        // without an expiry date never expires here.
        if (this.clientRegistrationResponseRegistration == null) return false;

        if (this.clientRegistrationResponseRegistration.LicenseInfo == null) return false;

        if (this.clientRegistrationResponseRegistration.LicenseInfo.LicenseExpiresOnDate == null) return false;

        // GetLicenseDaysLeft truncates, so 23 hours left gives 0 and already counts as expired.
        if (GetLicenseDaysLeft() <= 0)
            return true;

        if (this.clientRegistrationResponseRegistration.ClientResponseCode == ClientRegistrationResponseCode.LicenseIsExpired)
            return true;

        return false;
    }
    public bool IsSupportExpired()
    {
        // Same rules as IsLicenseExpired, applied to the support expiry date and the
        // SupportIsExpired code.
        if (this.clientRegistrationResponseRegistration == null) return false;

        if (this.clientRegistrationResponseRegistration.LicenseInfo == null) return false;

        if (this.clientRegistrationResponseRegistration.LicenseInfo.SupportExpiresOnDate == null) return false;

        if (GetSupportDaysLeft() <= 0)
            return true;

        if (this.clientRegistrationResponseRegistration.ClientResponseCode == ClientRegistrationResponseCode.SupportIsExpired)
            return true;

        return false;
    }
    /// <summary>
    /// Exposes the information about if trial is actived
    /// </summary>
    /// <returns></returns>
    public bool IsTrialActive()
    {
        // Ok and TrialIsExpired both count as active: the activation exists even after it ran out,
        // and IsTrialExpired decides whether it has.
        if (this.clientActivationResponseActivation == null) return false;
        if (this.clientActivationResponseActivation.ClientResponseCode != ClientActivationResponseCode.Ok &&
            this.clientActivationResponseActivation.ClientResponseCode != ClientActivationResponseCode.TrialIsExpired) return false;

        return true;
    }
    public bool IsTrialRequired()
    {
        // Same value as IsTrialEnabled; the activation calls below use it as their first guard.
        return this._manualProtection.TrialPeriod.Enabled;
    }
    #region Activation
    /*      * ACTIVATION      */
    public ClientActivationResponseCode ActivateTrial()
    {
        // Refuses when the trial is disabled or already active, so an expired trial, which still
        // counts as active, cannot be reactivated here.
        if (!this.IsTrialRequired())
            return ClientActivationResponseCode.NotRequired;

        if (this.IsTrialActive())
            return ClientActivationResponseCode.AlreadyActivated;

        #region Encrypt request
        ActivationService protectedRequest = new ActivationService(this._manualProtection);
        // The field is replaced by the response, including a null or non-Ok one. Trial getters
        // then see that result, and a TrialIsExpired response still counts as active.
        this.clientActivationResponseActivation = protectedRequest.RequestActivation();
        #endregion //#region Encrypt request

        if (this.clientActivationResponseActivation == null)
        {
            // A null response shows a generic message and returns CannotActivate; a non-Ok
            // response shows the server's message and returns its code.
            this.ShowMessage(StringTable.GetString(1837086494));
            return ClientActivationResponseCode.CannotActivate;
        }

        if (this.clientActivationResponseActivation.ClientResponseCode != ClientActivationResponseCode.Ok)
        {
            this.ShowMessage(this.clientActivationResponseActivation.Message);

            return this.clientActivationResponseActivation.ClientResponseCode;
        }


        return ClientActivationResponseCode.Ok;
    }
    #endregion
    #region Registration

    /*      * REGISTER      */
    public ClientRegistrationResponseCode RegisterLicense(string code)
    {
        // The code format is checked locally before any request; a bad format returns
        // WrongLicenseCode without touching the current registration.
        if (!OrderCodeValidator.IsValid(code))
        {
            this.ShowMessage(StringTable.GetString(1837086523));
            return ClientRegistrationResponseCode.WrongLicenseCode;
        }

        #region Encrypt request
        LicenseRegistrar protectedRequest = new LicenseRegistrar(this._manualProtection);
        // Replaces the current registration even when the result is null or non-Ok, so a failed
        // attempt leaves no valid license in memory.
        this.clientRegistrationResponseRegistration = protectedRequest.RegisterLicense(code);
        #endregion //#region Encrypt request

        if (this.clientRegistrationResponseRegistration == null)
        {
            this.ShowMessage(StringTable.GetString(1837086546));
            return ClientRegistrationResponseCode.CannotRegister;
        }


        if (this.clientRegistrationResponseRegistration.ClientResponseCode != ClientRegistrationResponseCode.Ok)
        {
            this.ShowMessage(this.clientRegistrationResponseRegistration.Message);
            return this.clientRegistrationResponseRegistration.ClientResponseCode;
        }

        return ClientRegistrationResponseCode.Ok;
    }

    /// <summary>
    /// Deactivate The Software
    /// </summary>
    /// <returns></returns>
    public ClientDeactivateSoftwareResponseCode DeactivateSoftware()
    {
        // Deactivation is local: it deletes the activation file and clears the in-memory
        // activation; NotActivated is returned when no file exists.
        ActivationStore localActivationDesktopWriter = new ActivationStore(this._manualProtection.PlatformType, this._manualProtection.Version);


        if (!localActivationDesktopWriter.FileExists())
            return ClientDeactivateSoftwareResponseCode.NotActivated;

        if (!localActivationDesktopWriter.DeleteFile())
        {
            return ClientDeactivateSoftwareResponseCode.CannotDeactivate;
        }
        // Cleared only after the file is deleted, so a failed deletion leaves the in-memory trial
        // as it was.
        this.clientActivationResponseActivation = null;
        return ClientDeactivateSoftwareResponseCode.Ok;
    }

    /// <summary>
    /// Request deregistration to web client
    /// </summary>
    /// <returns>Code response by web client</returns>
    public ClientDeregisterSoftwareResponseCode DeregisterSoftware()
    {
        // Reads the registration from disk instead of the in-memory field, asks the service to
        // unbind that license code and its stored bindings, and only after an Ok answer deletes
        // the local file and clears the field.
        LocalUnbindHardware clientUnbindHardwareResponseDeregistration;

        // key encryption
        WeldaLio.Bo.Core.SymmetricKey localKey = ConfigMapper.MapSymmetricKey(this._manualProtection.AesEncryptionKey);


        #region Encrypt request
        LocalRegistrationStore localRegistrationDesktopWriter = new LocalRegistrationStore(this._manualProtection.PlatformType, this._manualProtection.Version);

        if (!localRegistrationDesktopWriter.FileExists())
            return ClientDeregisterSoftwareResponseCode.LicenseNotFound;


        if (!localRegistrationDesktopWriter.TryLoadRegistration(localKey, null, out LocalRegistration currentLocalRegistration))
            return ClientDeregisterSoftwareResponseCode.LicenseNotFound;


        // A stored registration without license info has no code to unbind, so it is reported as
        // LicenseNotFound like a missing file.
        if (currentLocalRegistration.LicenseInfo == null)
            return ClientDeregisterSoftwareResponseCode.LicenseNotFound;

        LicenseUnbinder protectedRequest = new LicenseUnbinder(this._manualProtection);

        clientUnbindHardwareResponseDeregistration = protectedRequest.UnbindHardware(currentLocalRegistration.LicenseInfo.LicenseCode, currentLocalRegistration.CurrentBindings);
        #endregion //#region Encrypt request

        if (clientUnbindHardwareResponseDeregistration == null)
        {
            this.ShowMessage(StringTable.GetString(1837086591));
            return ClientDeregisterSoftwareResponseCode.CannotDeregister;
        }

        if (clientUnbindHardwareResponseDeregistration.ClientResponseCode != ClientDeregisterSoftwareResponseCode.Ok)
        {
            this.ShowMessage(clientUnbindHardwareResponseDeregistration.Message);

            return clientUnbindHardwareResponseDeregistration.ClientResponseCode;
        }

        // The local file is removed only after the server accepted the unbinding; if deletion
        // fails, CannotDeregister is returned although the server already answered Ok.
        if (!localRegistrationDesktopWriter.DeleteFile())
        {
            return ClientDeregisterSoftwareResponseCode.CannotDeregister;
        }
        this.clientRegistrationResponseRegistration = null;
        return ClientDeregisterSoftwareResponseCode.Ok;
    }

    public ClientRenewalResponseCode RenewLicense(string renewalCode, string licenseCode)
    {
        // Both codes are format-checked before any request, the renewal code first, and each
        // failure shows its own message.
        if (!OrderCodeValidator.IsValid(renewalCode))
        {
            this.ShowMessage(StringTable.GetString(1837086618));
            return ClientRenewalResponseCode.WrongRenewalCode;
        }

        if (!OrderCodeValidator.IsValid(licenseCode))
        {
            this.ShowMessage(StringTable.GetString(1837086523));
            return ClientRenewalResponseCode.WrongLicenseCode;
        }

        #region Encrypt request
        LicenseRenewer protectedRequest = new LicenseRenewer(this._manualProtection);
        LocalRenewal clientRenewalResponseRenewal = protectedRequest.RenewLicense(renewalCode, licenseCode);
        #endregion //#region Encrypt request

        if (clientRenewalResponseRenewal == null)
        {
            this.ShowMessage(StringTable.GetString(1837086641));
            return ClientRenewalResponseCode.CannotRenew;
        }

        if (clientRenewalResponseRenewal.ClientResponseCode != ClientRenewalResponseCode.Ok)
        {
            this.ShowMessage(clientRenewalResponseRenewal.Message);

            return clientRenewalResponseRenewal.ClientResponseCode;
        }

        // Only LicenseInfo is swapped; the registration's response code, date and order info stay
        // as they were.
        this.clientRegistrationResponseRegistration.LicenseInfo = clientRenewalResponseRenewal.LicenseInfo;

        return ClientRenewalResponseCode.Ok;
    }

    /// <summary>
    /// Returns early without a valid license, without license info, or when validation is disabled
    /// for the license. A stored validation younger than LicenseValidationDays skips the request;
    /// for example, validated 3 days ago with a 7-day period gives AlreadyValidated. A period of 0
    /// or less sends a request on every call.
    /// </summary>
    private ClientLicenseValidationResponseCode validateLicense()
    {
        if (!this.IsLicenseValid())
        {
            return ClientLicenseValidationResponseCode.LicenseIsNotAvailable;
        }

        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
        {
            return ClientLicenseValidationResponseCode.WrongRequest;
        }

        if (!this.clientRegistrationResponseRegistration.LicenseInfo.UseLicenseValidation)
        {
            return ClientLicenseValidationResponseCode.FeatureIsDisabled;
        }

        // key encryption
        WeldaLio.Bo.Core.SymmetricKey localKey = ConfigMapper.MapSymmetricKey(this._manualProtection.AesEncryptionKey);

        LicenseStore localLicenseValidationDesktopWriter = new LicenseStore(this._manualProtection.PlatformType, this._manualProtection.Version);
        LocalLicenseValidation localLicenseValidation;

        if (localLicenseValidationDesktopWriter.FileExists())
        {
            localLicenseValidationDesktopWriter.LoadLicenseValidation(localKey, out localLicenseValidation);
            if (localLicenseValidation != null)
            {
                int licenseValidationDays = this.clientRegistrationResponseRegistration.LicenseInfo.LicenseValidationDays; // from server

                if (licenseValidationDays > 0)
                {
                    // The stored validation's Date plus the period must still be in the future; at
                    // exactly the boundary a new request is sent.
                    if (localLicenseValidation.Date.AddDays(licenseValidationDays) > DateTime.Now)
                    {
                        return ClientLicenseValidationResponseCode.AlreadyValidated;
                    }
                }
            }
        }

        LicenseValidator protectedRequest = new LicenseValidator(this._manualProtection);

        localLicenseValidation = protectedRequest.ValidateLicense(this.clientRegistrationResponseRegistration.LicenseInfo.LicenseCode);

        // A null response returns CannotValidate and leaves both the file and the LicenseInfo
        // unchanged.
        if (localLicenseValidation == null)
        {
            return ClientLicenseValidationResponseCode.CannotValidate;
        }

        // Saved before LicenseInfo is replaced, so the next start measures its period from this
        // validation's Date.
        localLicenseValidationDesktopWriter.SaveLicenseValidation(localKey, localLicenseValidation);

        // The new LicenseInfo feeds the next IsLicenseValid call, so an expiry date in the
        // response can turn the license invalid.
        this.clientRegistrationResponseRegistration.LicenseInfo = localLicenseValidation.LicenseInfo;

        // The server's code is returned as it is, so a non-Ok validation is still saved and
        // applied above.
        return localLicenseValidation.ClientResponseCode;
    }
    #endregion

    #region Expose methods

    /*      * GETTERS      */


    /// <summary>
    /// Exposes the license type id
    /// </summary>
    /// <returns></returns>
    public int GetLicenseTypeId()
    {
        // Returns -1 when the license is not valid or carries no license type; otherwise the type
        // id from the registration.
        if (!this.IsLicenseValid())
        {
            return -1;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
        {
            return -1;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo.LicenseType == null)
        {
            return -1;
        }

        return this.clientRegistrationResponseRegistration.LicenseInfo.LicenseType.TypeId;
    }

    /// <summary>
    /// Exposes the date time to purchase the license
    /// </summary>
    /// <returns></returns>
    public DateTime GetOrderDate()
    {
        // DateTime.MinValue is the sentinel for no registration or no order info, and the other
        // date getters below use it the same way.
        if (this.clientRegistrationResponseRegistration == null)
        {
            return DateTime.MinValue;
        }
        if (this.clientRegistrationResponseRegistration.OrderInfo == null)
        {
            return DateTime.MinValue;
        }
        return this.clientRegistrationResponseRegistration.OrderInfo.OrderDate;
    }

    /// <summary>
    /// Exposes the start date of the activated trial
    /// </summary>
    /// <returns></returns>
    public DateTime GetTrialStartDate()
    {
        // Uses IsTrialActive, so an expired but existing trial still reports its start date.
        if (!this.IsTrialActive())
            return DateTime.MinValue;

        return this.clientActivationResponseActivation.AllowedStartDate;
    }

    /// <summary>
    /// Exposes the date stamp of the registration
    /// </summary>
    public DateTime GetRegistrationDate()
    {
        if (this.clientRegistrationResponseRegistration == null)
        {
            return DateTime.MinValue;
        }
        return this.clientRegistrationResponseRegistration.Date;
    }

    /// <summary>
    /// Exposes license date first registration
    /// </summary>
    /// <returns></returns>
    public DateTime GetFirstRegistrationDate()
    {
        if (this.clientRegistrationResponseRegistration == null)
        {
            return DateTime.MinValue;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
        {
            return DateTime.MinValue;
        }
        // Unlike GetLicenseTypeId, these date and text getters do not require a valid license,
        // only the objects they read.
        return this.clientRegistrationResponseRegistration.LicenseInfo.FirstRegistrationDate;
    }

    /// <summary>
    /// Exposes the license expiration date
    /// </summary>
    /// <returns></returns>
    public DateTime GetLicenseExpiryDate()
    {
        if (this.clientRegistrationResponseRegistration == null)
        {
            return DateTime.MinValue;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
        {
            return DateTime.MinValue;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo.LicenseExpiresOnDate == null)
        {
            return DateTime.MinValue;
        }

        // A license without an expiry date returns MinValue, the same as having no registration.
        return this.clientRegistrationResponseRegistration.LicenseInfo.LicenseExpiresOnDate.Value;
    }

    /// <summary>
    /// Exposes the date of the project options
    /// </summary>
    /// <returns></returns>
    public DateTime GetOptionsDate()
    {
        return this._manualProtection.Date;
    }

    /// <summary>
    /// Exposes the license support expiration date
    /// </summary>
    /// <returns></returns>
    public DateTime GetSupportExpiryDate()
    {
        if (this.clientRegistrationResponseRegistration == null)
        {
            return DateTime.MinValue;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
        {
            return DateTime.MinValue;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo.SupportExpiresOnDate == null)
        {
            return DateTime.MinValue;
        }

        // Mirrors GetLicenseExpiryDate for support: MinValue when support has no expiry date.
        return this.clientRegistrationResponseRegistration.LicenseInfo.SupportExpiresOnDate.Value;
    }

    /// <summary>
    /// Exposes the expired product version of support license
    /// </summary>
    /// <returns></returns>
    public string GetSupportExpiryVersion()
    {
        if (this.clientRegistrationResponseRegistration == null)
        {
            return string.Empty;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
        {
            return string.Empty;
        }

        // Returned as stored, so it can be null when the registration holds no value, unlike the
        // empty-string results above.
        return this.clientRegistrationResponseRegistration.LicenseInfo.SupportExpiresByProductVersionExpiresOn;
    }

    /// <summary>
    /// Exposes the project product version, the same about protect project protection version
    /// </summary>
    /// <returns></returns>
    public string GetPublicProductVersion()
    {
        // A missing PublicProductVersion gives an empty string instead of throwing.
        if (this._manualProtection.PublicProductVersion == null) return string.Empty;

        return this._manualProtection.PublicProductVersion.Version;
    }

    /// <summary>
    /// Exposes the customer name registered
    /// </summary>
    /// <returns></returns>
    public string GetCustomerName()
    {
        if (this.clientRegistrationResponseRegistration == null)
        {
            return string.Empty;
        }
        if (this.clientRegistrationResponseRegistration.OrderInfo == null)
        {
            return string.Empty;
        }
        // Empty string stands for no registration or no order info; otherwise the stored name is
        // returned as is.
        return this.clientRegistrationResponseRegistration.OrderInfo.CustomerName;
    }

    /// <summary>
    /// Exposes the customer email
    /// </summary>
    /// <returns></returns>
    public string GetCustomerEmail()
    {
        if (this.clientRegistrationResponseRegistration == null)
        {
            return string.Empty;
        }
        if (this.clientRegistrationResponseRegistration.OrderInfo == null)
        {
            return string.Empty;
        }
        return this.clientRegistrationResponseRegistration.OrderInfo.CustomerEmail;
    }

    /// <summary>
    /// Exposes how many days total licnses for
    /// </summary>
    /// <returns></returns>
    public int GetLicenseDurationDays()
    {
        // Returns -1 when any needed part is missing, including a license with no expiry date.
        if (this.clientRegistrationResponseRegistration == null)
        {
            return -1;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
        {
            return -1;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo.LicenseExpiresOnDate == null)
        {
            return -1;
        }

        // Measured from the first registration, not the current date, and truncated; for example
        // 365.9 days gives 365.
        return (int)(this.clientRegistrationResponseRegistration.LicenseInfo.LicenseExpiresOnDate.Value - this.clientRegistrationResponseRegistration.LicenseInfo.FirstRegistrationDate).TotalDays;
    }

    /// <summary>
    /// Exposes how many days left for the license expiration date
    /// </summary>
    /// <returns></returns>
    public int GetLicenseDaysLeft()
    {
        if (this.clientRegistrationResponseRegistration == null)
        {
            return -1;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
        {
            return -1;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo.LicenseExpiresOnDate == null)
        {
            return -1;
        }

        // Truncates toward zero, so a license that expired 12 hours ago still gives 0, which
        // IsLicenseExpired already treats as expired; -1 is also what a missing expiry date
        // returns.
        return (int)(this.clientRegistrationResponseRegistration.LicenseInfo.LicenseExpiresOnDate.Value - DateTime.Now).TotalDays;
    }

    /// <summary>
    /// Exposes how many days total license support for
    /// </summary>
    /// <returns></returns>
    public int GetSupportDurationDays()
    {
        if (this.clientRegistrationResponseRegistration == null)
        {
            return -1;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
        {
            return -1;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo.SupportExpiresOnDate == null)
        {
            return -1;
        }

        // Same as GetLicenseDurationDays but using the support expiry date.
        return (int)(this.clientRegistrationResponseRegistration.LicenseInfo.SupportExpiresOnDate.Value - this.clientRegistrationResponseRegistration.LicenseInfo.FirstRegistrationDate).TotalDays;
    }

    /// <summary>
    /// Exposes how many days left for the license support expiration date
    /// </summary>
    /// <returns></returns>
    public int GetSupportDaysLeft()
    {
        if (this.clientRegistrationResponseRegistration == null)
        {
            return -1;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
        {
            return -1;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo.SupportExpiresOnDate == null)
        {
            return -1;
        }

        // Same truncation as GetLicenseDaysLeft, and IsSupportExpired relies on it.
        return (int)(this.clientRegistrationResponseRegistration.LicenseInfo.SupportExpiresOnDate.Value - DateTime.Now).TotalDays;
    }

    /// <summary>
    /// Exposes the popup url for the view license renewal URL
    /// </summary>
    /// <returns>Popup url</returns>
    public string GetRenewalsUrl()
    {
        // Both purchase URLs come from the popup settings, so they need loaded options but no
        // registration.
        return this.GetPopupsSettings().Purchases.Renewals;
    }

    /// <summary>
    /// Exposes the popup url for the view licenses
    /// </summary>
    /// <returns></returns>
    public string GetLicensesUrl()
    {
        return this.GetPopupsSettings().Purchases.Licenses;
    }

    /// <summary>
    /// Exposes the product name of current project
    /// </summary>
    /// <returns></returns>
    public string GetProductName()
    {
        return this._manualProtection.ProductName;
    }

    #region License

    /// <summary>
    /// Exposes the project name
    /// </summary>
    /// <returns></returns>
    public string GetProjectName()
    {
        return this._manualProtection.ProjectName;
    }

    /// <summary>
    /// Exposes the license code
    /// </summary>
    /// <returns></returns>
    public string GetLicenseCode()
    {
        if (this.clientRegistrationResponseRegistration == null)
        {
            return string.Empty;
        }
        if (this.clientRegistrationResponseRegistration.LicenseInfo == null)
        {
            return string.Empty;
        }
        // Empty string when there is no registration or license info; DeregisterSoftware reads its
        // code from disk instead of from here.
        return this.clientRegistrationResponseRegistration.LicenseInfo.LicenseCode;
    }

    public string GetWatermark()
    {
        // Also printed by HandleLicenseState for the version command.
        return this._manualProtection.Watermark;
    }


    #endregion

    #endregion //#region Expose methods
    #region Offline activation
    /// <summary>
    /// Offline counterpart of ActivateTrial with the same two guards. It writes the request bytes
    /// to the given file and changes no in-memory state.
    /// </summary>
    public ClientActivationRequestResponseCode CreateActivationRequest(string filePath)
    {
        if (!this.IsTrialRequired())
            return ClientActivationRequestResponseCode.NotRequired;

        if (this.IsTrialActive())
            return ClientActivationRequestResponseCode.AlreadyActivated;

        ActivationService protectedRequest = new ActivationService(this._manualProtection);

        byte[] detailsOfActivationOfTrial = protectedRequest.BuildActivationRequestBytes();

        // CannotCreateCertificate is returned when the write fails; no message is shown on this
        // path.
        if (!FileHelper.TryWriteFile(filePath, detailsOfActivationOfTrial))
            return ClientActivationRequestResponseCode.CannotCreateCertificate;



        return ClientActivationRequestResponseCode.Ok;
    }
    /// <summary>
    /// Minimal plugin function to active the trial
    /// </summary>
    /// <returns></returns>
    public ClientActivationResponseCode ActivateFromFile(string filePath)
    {
        // Offline counterpart of ActivateTrial: it reads the response bytes from a file and hands
        // them to the service. A missing or unreadable file gives WrongRequest without a message;
        // after that, results are handled as in ActivateTrial.
        if (!this.IsTrialRequired())
            return ClientActivationResponseCode.NotRequired;

        if (this.IsTrialActive())
            return ClientActivationResponseCode.AlreadyActivated;



        #region Detect response activation


        if (!System.IO.File.Exists(filePath))
            return ClientActivationResponseCode.WrongRequest;


        // Despite its name, the out variable holds the file's contents, which are passed to
        // ReadActivation.
        if (!FileHelper.TryReadFile(filePath, out byte[] size))
            return ClientActivationResponseCode.WrongRequest;

        #endregion //#region Detect response activation


        #region Encrypt request
        ActivationService protectedRequest = new ActivationService(this._manualProtection);

        // As in ActivateTrial, the field is replaced even by a null or non-Ok result.
        this.clientActivationResponseActivation = protectedRequest.ReadActivation(size);
        #endregion //#region Encrypt request

        if (this.clientActivationResponseActivation == null)
        {
            this.ShowMessage(StringTable.GetString(1837086494));
            return ClientActivationResponseCode.CannotActivate;
        }

        if (this.clientActivationResponseActivation.ClientResponseCode != ClientActivationResponseCode.Ok)
        {
            this.ShowMessage(this.clientActivationResponseActivation.Message);

            return this.clientActivationResponseActivation.ClientResponseCode;
        }



        return ClientActivationResponseCode.Ok;

    }
    /// <summary>
    /// Minimal functions to registration a software from offline mode
    /// </summary>
    /// <returns></returns>
    public ClientRegistrationRequestResponseCode CreateRegistrationRequest(string filePath, string licenseCode)
    {
        // Only the license code is checked, and failures return codes without showing a message,
        // unlike RegisterLicense.
        if (!OrderCodeValidator.IsValid(licenseCode))
        {
            return ClientRegistrationRequestResponseCode.WrongLicenseCode;
        }

        LicenseRegistrar protectedRequest = new LicenseRegistrar(this._manualProtection);

        byte[] protectedDetailsOfRegistration = protectedRequest.BuildRegistrationRequest(licenseCode);

        if (!FileHelper.TryWriteFile(filePath, protectedDetailsOfRegistration))
            return ClientRegistrationRequestResponseCode.CannotCreateCertificate;


        return ClientRegistrationRequestResponseCode.Ok;
    }
    /// <summary>
    /// Minimal functions to registration a software from offline mode
    /// </summary>
    /// <returns></returns>
    public ClientRegistrationResponseCode RegisterFromFile(string filePath)
    {
        #region Detect response activation


        // Offline counterpart of RegisterLicense: the file's bytes replace the current
        // registration through the registrar, with the same null and non-Ok handling. There is no
        // format check, since no code is entered here.
        if (!System.IO.File.Exists(filePath))
            return ClientRegistrationResponseCode.WrongRequest;


        if (!FileHelper.TryReadFile(filePath, out byte[] size))
            return ClientRegistrationResponseCode.WrongRequest;

        #endregion //#region Detect response activation


        #region Encrypt request
        LicenseRegistrar protectedRequest = new LicenseRegistrar(this._manualProtection);

        this.clientRegistrationResponseRegistration = protectedRequest.RegisterFromBytes(size);
        #endregion //#region Encrypt request

        if (this.clientRegistrationResponseRegistration == null)
        {
            this.ShowMessage(StringTable.GetString(1837086546));
            return ClientRegistrationResponseCode.CannotRegister;
        }


        if (this.clientRegistrationResponseRegistration.ClientResponseCode != ClientRegistrationResponseCode.Ok)
        {
            this.ShowMessage(this.clientRegistrationResponseRegistration.Message);
            return this.clientRegistrationResponseRegistration.ClientResponseCode;
        }

        return ClientRegistrationResponseCode.Ok;
    }

    public ClientRenewalRequestResponseCode CreateRenewalRequest(string filePath, string renewalCode, string licenseCode)
    {
        // Checks the license code before the renewal code, the reverse of RenewLicense, so with
        // both codes bad WrongLicenseCode is returned.
        if (!OrderCodeValidator.IsValid(licenseCode))
        {
            return ClientRenewalRequestResponseCode.WrongLicenseCode;
        }

        if (!OrderCodeValidator.IsValid(renewalCode))
        {
            return ClientRenewalRequestResponseCode.WrongRenewalCode;
        }

        LicenseRenewer protectedRequest = new LicenseRenewer(this._manualProtection);

        // Note the argument order: the builder receives the license code first, matching this
        // method's third parameter.
        byte[] getProtectedDetailsOfRenewal = protectedRequest.BuildRenewalRequest(licenseCode, renewalCode);

        if (!FileHelper.TryWriteFile(filePath, getProtectedDetailsOfRenewal))
            return ClientRenewalRequestResponseCode.CannotCreateCertificate;



        return ClientRenewalRequestResponseCode.Ok;

    }

    public ClientRenewalResponseCode RenewFromFile(string filePath)
    {
        #region Detect response activation


        if (!System.IO.File.Exists(filePath))
            return ClientRenewalResponseCode.WrongRequest;


        // A missing or unreadable response file returns WrongRequest before any service object is
        // built.
        if (!FileHelper.TryReadFile(filePath, out byte[] size))
            return ClientRenewalResponseCode.WrongRequest;

        #endregion //#region Detect response activation


        #region Encrypt request
        LicenseRenewer protectedRequest = new LicenseRenewer(this._manualProtection);

        LocalRenewal clientRenewalResponseRenewal = protectedRequest.RegisterRenewalFromBytes(size);
        #endregion //#region Encrypt request

        if (clientRenewalResponseRenewal == null)
        {
            this.ShowMessage(StringTable.GetString(1837086641));
            return ClientRenewalResponseCode.CannotRenew;
        }

        if (clientRenewalResponseRenewal.ClientResponseCode != ClientRenewalResponseCode.Ok)
        {
            this.ShowMessage(clientRenewalResponseRenewal.Message);

            return clientRenewalResponseRenewal.ClientResponseCode;
        }

        // As in RenewLicense, only LicenseInfo of the in-memory registration is replaced on
        // success.
        this.clientRegistrationResponseRegistration.LicenseInfo = clientRenewalResponseRenewal.LicenseInfo;

        return ClientRenewalResponseCode.Ok;
    }
    #endregion

    #region Get Status

    public bool IsEnabled()
    {
        // Always true; no option or state is consulted.
        return true;
    }
    #endregion

    public void ShowTrialActivationPopup()
    {
        // An active trial, including one whose code is TrialIsExpired, gets a message instead of
        // the activation popup.
        if (this.IsTrialActive())
        {
            this.ShowMessage(StringTable.GetString(1837086688));
            return;
        }
        this.showPopup(PopupType.TrialActivationDirectly);
    }
    public void ShowTrialPopup()
    {
        // Trial projects get the trial registration popup, and all others get the retail one.
        this.showPopup((this.IsTrialEnabled() ? PopupType.TrialRegistrationDirectly : PopupType.RetailRegistrationDirectly));
    }
    public void ShowRenewalPopup()
    {
        this.showPopup(PopupType.LicenseRenewalDirectly);
    }
    private void showPopup(PopupType popupType)
    {
        // The popup task receives this manager, and the call blocks until the popup completes.
        PopupTask msgPopup = new PopupTask(this._manualProtection.PlatformType, popupType, this._manualProtection.Version, this);
        msgPopup.Start();
        msgPopup.WaitForCompletion();
    }

    public ClientCheckUpdatesResponseCode CheckForUpdates(out string updatesInfo, out string message)
    {
        // updatesInfo stays empty unless the response carries an update list; message is assigned
        // on both return paths.
        updatesInfo = string.Empty;

        ProductUpdatesChecker checkUpdatesDesktopReader = new ProductUpdatesChecker(this._manualProtection);

        LocalProductUpdates clientCheckProductUpdatesResponseCheckUpdates = checkUpdatesDesktopReader.CheckForUpdates();

        if (clientCheckProductUpdatesResponseCheckUpdates == null)
        {
            message = StringTable.GetString(1837085708);
            return ClientCheckUpdatesResponseCode.CannotCheck;
        }
        LocalProductUpdateInfo[] localProductUpdatesInfo = getLocalProductUpdateInfosFrom(clientCheckProductUpdatesResponseCheckUpdates.ProductUpdateInfos);
        if (localProductUpdatesInfo != null)
        {
            // The update list is serialized to XML bytes and decoded with Encoding.Default into
            // the out string.
            byte[] xml = XmlSerializationHelper.SerializeToBytes(XmlSerializers.LocalProductUpdateInfos, localProductUpdatesInfo);
            updatesInfo = Encoding.Default.GetString(xml);
        }

        message = clientCheckProductUpdatesResponseCheckUpdates.Message;

        // The server's code is returned unchanged, so a non-Ok check can still come with
        // updatesInfo and a message.
        return clientCheckProductUpdatesResponseCheckUpdates.ClientResponseCode;
    }
    private static LocalProductUpdateInfo[] getLocalProductUpdateInfosFrom(WeldaLio.Bo.Core.ProductUpdateInfo[] productUpdateInfos)
    {
        // A null input gives null, which makes the caller leave updatesInfo empty; an empty array
        // gives an empty array, which is still serialized.
        if (productUpdateInfos == null) return null;

        LocalProductUpdateInfo[] localProductUpdatesInfo = new LocalProductUpdateInfo[productUpdateInfos.Length];

        for (int i = 0; i < localProductUpdatesInfo.Length; i++)
        {
            // Each element is copied field by field, with DatePublished assigned to PublishDate,
            // so result order and length match the input.
            localProductUpdatesInfo[i] = new LocalProductUpdateInfo
            {
                Changes = productUpdateInfos[i].Changes,
                DownloadLink = productUpdateInfos[i].DownloadLink,
                PublishDate = productUpdateInfos[i].DatePublished,
                Version = productUpdateInfos[i].Version
            };
        }

        return localProductUpdatesInfo;
    }
}
