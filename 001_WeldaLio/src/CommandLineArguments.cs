using System;

internal sealed class CommandLineArguments
{
	#region Fields

	/// <summary>
	/// Element 0 is the program path, so the command is element 1 and its values follow at 2 and 3.
	/// </summary>
	private readonly string[] _args;

	#endregion

	#region Private Enum

	/// <summary>
	/// Available ALMELIX command line options
	/// </summary>
	private enum CommandOption
	{
		/// <summary>
		/// Enum names are formatted into the expected option text, so renaming a member changes the
		/// accepted command line.
		/// </summary>
		ALMELIXSilentActivate,
		ALMELIXSilentRegister,
		ALMELIXSilentRenew,
		ALMELIXVersion,
		/// <summary>
		/// Marks the end of the list for the loop in HasKnownCommand and is never a command itself.
		/// </summary>
		All
	};

	#endregion

	#region Ctor

	public CommandLineArguments()
	{
		// Used for Silent Activate,Register,Renew and version 
		_args = Environment.GetCommandLineArgs();
	}

	#endregion

	#region Methods

	/// <summary>
	/// Determine whether the application has been launched with a known ALMELIX command.
	/// </summary>
	public bool HasKnownCommand()
	{
		// With only the program path there is no command to inspect.
		if ( _args.Length < 2 )
			return false;

		string cmdStr = _args[1];

		// Walks every option before All and compares without regard to case.
		for ( int i = 0; i < (int)CommandOption.All; i++ )
		{
			// The four constants together form a format string whose placeholder takes the option
			// name.
			string str = String.Format( WeldaLio.Constants.CommandOptionFormat.Slash + WeldaLio.Constants.CommandOptionFormat.PlaceholderStart + WeldaLio.Constants.CommandOptionFormat.PlaceholderIndex + WeldaLio.Constants.CommandOptionFormat.PlaceholderEnd, ( (CommandOption)i ).ToString() );
			if ( String.Compare( cmdStr, str, StringComparison.InvariantCultureIgnoreCase ) == 0 )
				return true;
		}

		return false;
	}

	/// <summary>
	/// Determines whether the activate process of ALMELIX service has being started
	/// </summary>
	/// <returns><c>true</c> if the activate process of ALMELIX service has being started; otherwise, <c>false</c>.</returns>
	public bool IsSilentActivate()
	{
		return IsCommand( CommandOption.ALMELIXSilentActivate );
	}

	/// <summary>
	/// Determine whether the register process has being started and get the licenceCode
	/// </summary>
	/// <returns><c>true</c> if the register process has being started; otherwise, <c>false</c>.</returns>
	public bool TryGetRegisterArgument( out string licenceCode )
	{
		return IsCommand( CommandOption.ALMELIXSilentRegister, out licenceCode );
	}

	/// <summary>
	/// Determine whether the renew process has being started and get the licenceCode, renewalIdentifier
	/// </summary>
	/// <returns><c>true</c> if the renew process has being started; otherwise, <c>false</c>.</returns>
	public bool TryGetRenewArguments( out string licenceCode, out string renewalIdentifier )
	{
		return IsCommand( CommandOption.ALMELIXSilentRenew, out licenceCode, out renewalIdentifier );
	}

	/// <summary>
	/// Determine whether the version process has being started
	/// </summary>
	/// <returns><c>true</c> if the version process has being started; otherwise, <c>false</c>.</returns>
	public bool IsVersionRequest()
	{
		return IsCommand( CommandOption.ALMELIXVersion );
	}

	/// <summary>
	/// Determines whether a specific ALMELIX process has being started
	/// </summary>
	/// <returns><c>true</c> if a specific ALMELIX process has being started otherwise, <c>false</c>.</returns>
	/// <param name="processName">Name of process.</param>
	private bool IsCommand( CommandOption processName )
	{
		// Unlike HasKnownCommand there is no length check, so with no argument this throws
		// IndexOutOfRangeException.
		string cmdStr = _args[1];
		string str = String.Format( WeldaLio.Constants.CommandOptionFormat.Slash + WeldaLio.Constants.CommandOptionFormat.PlaceholderStart + WeldaLio.Constants.CommandOptionFormat.PlaceholderIndex + WeldaLio.Constants.CommandOptionFormat.PlaceholderEnd, processName.ToString() );
		if ( String.Compare( cmdStr, str, StringComparison.InvariantCultureIgnoreCase ) == 0 )
			return true;

		return false;
	}

	/// <summary>
	/// Determine whether a specific ALMELIX process has being started and get the licenceCode
	/// </summary>
	/// <returns><c>true</c> if a specific ALMELIX process has being started; otherwise, <c>false</c>.</returns>
	private bool IsCommand( CommandOption processName, out string licenceCode )
	{
		licenceCode = string.Empty;
		string cmdStr = _args[1];
		string str = String.Format( WeldaLio.Constants.CommandOptionFormat.Slash + WeldaLio.Constants.CommandOptionFormat.PlaceholderStart + WeldaLio.Constants.CommandOptionFormat.PlaceholderIndex + WeldaLio.Constants.CommandOptionFormat.PlaceholderEnd, processName.ToString() );
		if ( String.Compare( cmdStr, str, StringComparison.InvariantCultureIgnoreCase ) == 0 )
		{
			// A matching register command must be followed by the license code, or this indexing
			// throws.
			licenceCode = _args[2];
			return true;
		}

		return false;
	}

	/// <summary>
	/// Determine whether a specific ALMELIX process has being started and get the licenceCode, renewalIdentifier
	/// </summary>
	/// <returns><c>true</c> if a specific ALMELIX process has being started; otherwise, <c>false</c>.</returns>
	private bool IsCommand( CommandOption processName, out string licenceCode, out string renewalIdentifier )
	{
		// The out values stay empty when the command does not match.
		licenceCode = string.Empty;
		renewalIdentifier = string.Empty;

		string cmdStr = _args[1];
		string str = String.Format( WeldaLio.Constants.CommandOptionFormat.Slash + WeldaLio.Constants.CommandOptionFormat.PlaceholderStart + WeldaLio.Constants.CommandOptionFormat.PlaceholderIndex + WeldaLio.Constants.CommandOptionFormat.PlaceholderEnd, processName.ToString() );

		if ( String.Compare( cmdStr, str, StringComparison.InvariantCultureIgnoreCase ) == 0 )
		{
			// A renew command needs two more arguments, the license code and the renewal
			// identifier.
			licenceCode = _args[2];
			renewalIdentifier = _args[3];
			return true;
		}
		return false;
	}
	#endregion
}
