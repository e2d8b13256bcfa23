using System.Collections.Generic;

namespace AnyChatlog
{
	/// <summary>
	/// The contacts of the chatlog files added, in the order first met; a contact's files are
	/// those whose names decode to its address, in any case.
	/// </summary>
	class Contacts {

		private List<Contact> list=new List<Contact>();

		public int Count {
			get { return list.Count; }
		}

		public Contact this[int index] {
			get { return list[index]; }
		}

		public void Clear() {
			list.Clear();
		}

		public void Add(string chatlogFile) {

			string email=WindowsLive.ChatlogFilenameToEmail(chatlogFile);
			Contact contact=list.Find(c => c.Email.ToLower()==email.ToLower());
			if(contact==null) {
				contact=new Contact();
				contact.Email=email;
				list.Add(contact);
			}
			contact.AddFile(chatlogFile);
		}
	}
}
