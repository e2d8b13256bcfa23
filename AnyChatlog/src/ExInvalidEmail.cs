/*
 * Exception whose message quotes the rejected email address.
 */
using System;

namespace AnyChatlog
{
	class ExInvalidEmail : Exception
	{
		public ExInvalidEmail(string email)
			: base("Email \"" + email + "\" is not valid.")
		{
		}
	}
}
