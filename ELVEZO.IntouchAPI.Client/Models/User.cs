namespace ELVEZO.IntouchAPI.Client.Models
{
    /// <summary>
    /// User model for authentication
    /// </summary>
    class User
    {
        /// <summary>
        /// Leaves Username and Password null until assigned.
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// Parameterized constructor
        /// </summary>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        public User(string username, string password)
        {
            // Values are stored as given; null or empty credentials are not rejected here.
            Username = username;
            Password = password;
        }

        /// <summary>
        /// Username for authentication
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Password for authentication
        /// </summary>
        public string Password { get; set; }
    }
}
