namespace ChildInternetLockingSystem.My
{
	internal static class MyProject
	{
		internal static class Forms
		{
			private static adminPasswords m_adminPasswords;

			// The default instance: made on first use, and made again once the last one is disposed.
			internal static adminPasswords adminPasswords {
				get {
					if (m_adminPasswords == null || m_adminPasswords.IsDisposed) {
						m_adminPasswords = new adminPasswords();
					}
					return m_adminPasswords;
				}
			}
		}
	}
}
