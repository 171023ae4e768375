// Stand-in for the ASP.NET membership store: the usual provider needs SQL Server, which cannot be had
// here. Users are kept in memory for the application's life, as Biblioteca keeps its lists. The members
// that the Login, CreateUserWizard and ChangePassword controls call do the work; the rest throw
// NotSupportedException.
using System;
using System.Collections.Generic;
using System.Web.Security;

namespace _2__Obligatorio_AP2_Biblioteca
{
    public class MembershipProviderEnMemoria : MembershipProvider
    {
        private class Usuario
        {
            public string Nombre;
            public string Email;
            public string Clave;
            public DateTime Alta;
        }

        private static readonly Dictionary<string, Usuario> _usuarios = new Dictionary<string, Usuario>(StringComparer.OrdinalIgnoreCase);

        public override string ApplicationName { get; set; }
        public override bool EnablePasswordReset { get { return false; } }
        public override bool EnablePasswordRetrieval { get { return false; } }
        public override int MaxInvalidPasswordAttempts { get { return int.MaxValue; } }
        public override int MinRequiredNonAlphanumericCharacters { get { return 0; } }
        public override int MinRequiredPasswordLength { get { return 1; } }
        public override int PasswordAttemptWindow { get { return 0; } }
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Clear; } }
        public override string PasswordStrengthRegularExpression { get { return ""; } }
        public override bool RequiresQuestionAndAnswer { get { return false; } }
        public override bool RequiresUniqueEmail { get { return false; } }

        /// <summary>
        /// In this stub, the password is not checked against MinRequiredPasswordLength, and
        /// isApproved, the question and answer, and providerUserKey are ignored.
        /// SqlMembershipProvider, by contrast, refuses a short password with InvalidPassword.
        /// </summary>
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion,
            string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            lock (_usuarios)
            {
                if (_usuarios.ContainsKey(username))
                {
                    status = MembershipCreateStatus.DuplicateUserName;
                    return null;
                }
                _usuarios[username] = new Usuario { Nombre = username, Email = email, Clave = password, Alta = DateTime.Now };
            }
            status = MembershipCreateStatus.Success;
            return GetUser(username, false);
        }

        public override bool ValidateUser(string username, string password)
        {
            lock (_usuarios)
            {
                Usuario usuario;
                return _usuarios.TryGetValue(username, out usuario) && usuario.Clave == password;
            }
        }

        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            lock (_usuarios)
            {
                if (!ValidateUser(username, oldPassword))
                {
                    return false;
                }
                _usuarios[username].Clave = newPassword;
                return true;
            }
        }

        /// <summary>
        /// userIsOnline is ignored, and the last login and activity dates are always the current
        /// time. SqlMembershipProvider reads these dates from its store and, when userIsOnline is
        /// true, updates the activity date.
        /// </summary>
        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            Usuario usuario;
            lock (_usuarios)
            {
                if (!_usuarios.TryGetValue(username, out usuario))
                {
                    return null;
                }
            }
            return new MembershipUser(Name, usuario.Nombre, usuario.Nombre, usuario.Email, null, null, true, false,
                usuario.Alta, DateTime.Now, DateTime.Now, usuario.Alta, DateTime.MinValue);
        }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }
        public override string GetUserNameByEmail(string email) { throw new NotSupportedException(); }
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }
        public override bool DeleteUser(string username, bool deleteAllRelatedData) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }
        public override string GetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override string ResetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
        public override void UpdateUser(MembershipUser user) { throw new NotSupportedException(); }
    }
}
