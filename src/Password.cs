namespace jalbeRix
{
    /// <summary>
    /// The InputBox with its text masked, for passwords.
    /// </summary>
    public class Password : InputBox
    {
        public Password(string lPrompt, string lCaption) : base(lPrompt, lCaption, "")
        {
            this.txtInput.PasswordChar = '*';
        }

        public string InputPassword
        {
            get { return this.InputText; }
        }
    }
}
