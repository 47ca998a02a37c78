// Stand-in for the SKGL licence-key library, which no package registry serves. It is a licence
// check, so this stand-in accepts no key: every key is invalid and carries no features.
namespace SKGL
{
    public class Validate
    {
        public string secretPhase { get; set; }

        public string Key { get; set; }

        public bool IsValid
        {
            get { return false; }
        }

        public bool IsExpired
        {
            get { return true; }
        }

        public bool[] Features
        {
            get { return new bool[9]; }
        }
    }
}
