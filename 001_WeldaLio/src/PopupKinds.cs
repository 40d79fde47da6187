/// <summary>
/// Tokens the popup pages may carry; the order matches Pars' token names (PopupForm.TokenNames).
/// </summary>
internal enum TokenKind
{
	ProjectName,
	ProductName
}

/// <summary>
/// Request files the popup pages save; the order matches Pars' default file names (PopupForm.FileNames).
/// </summary>
internal enum CertificateKind
{
	Activation,
	Registration,
	Renewal
}
