using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Jalvovio.Libraries.LqtTransducer.Transducers;

namespace ConfigLQT
{
    /// <summary>
    /// Per-user branding: the names device models are shown under, the logos, and which virtual
    /// transducers offline configuration offers. Users come from ConfigLQT.ini (AppConfiguration).
    /// </summary>
    public class UserMapping
    {
        private readonly List<UserMappingItem> users;
        private UserMappingItem user;

        /// <summary>
        /// With no list (ConfigLQT.ini missing) or an empty one there is a single user with the
        /// default logo, the models' own names and the whole virtual transducer catalogue. The first
        /// user is the current one.
        /// </summary>
        public UserMapping(List<UserMappingItem> userMappingList)
        {
            users = userMappingList != null && userMappingList.Count > 0
                ? userMappingList
                : new List<UserMappingItem> { new UserMappingItem { Name = "Jalvovio" } };
            CurrentUser = users[0].Name;
        }

        /// <summary> The user names, as given to CurrentUser. </summary>
        public List<string> AvailableUsers { get { return users.Select(u => u.Name).ToList(); } }

        public string GetMenuText(string userName)
        {
            var item = users.First(u => u.Name == userName);
            return string.IsNullOrEmpty(item.MenuText) ? item.Name : item.MenuText;
        }

        /// <summary> Selects the user by name and loads its logos. </summary>
        public string CurrentUser
        {
            set
            {
                user = users.First(u => u.Name == value);
                LogoGui = loadLogo(user.LogoGui);
                LogoLabelCreator = string.IsNullOrEmpty(user.LogoLabelCreator) ? LogoGui : loadLogo(user.LogoLabelCreator);
            }
        }

        /// <summary> Logo shown in the main window and the About box. </summary>
        public Image LogoGui { get; private set; }

        /// <summary> Logo printed on labels and reports. </summary>
        public Image LogoLabelCreator { get; private set; }

        /// <summary>
        /// The current user's name for a device model. A model without a mapping, and so a name that
        /// is already translated, comes back unchanged.
        /// </summary>
        public string TranslateType(string deviceModel, string nominalFrequency)
        {
            var mapping = user.ModelNames.FirstOrDefault(m => m.Model == deviceModel
                && (string.IsNullOrEmpty(m.NominalFrequency) || m.NominalFrequency == nominalFrequency));
            return mapping == null ? deviceModel : mapping.Name;
        }

        /// <summary> Display names of the virtual transducers the current user is offered. </summary>
        public List<string> GetVirtualTransducers()
        {
            return offeredKeys().Select(displayName).ToList();
        }

        /// <summary> The catalogue name (VirtualTransducerData) behind a display name. </summary>
        public string GetTranslationKey(string displayName)
        {
            return offeredKeys().FirstOrDefault(key => this.displayName(key) == displayName) ?? displayName;
        }

        private IEnumerable<string> offeredKeys()
        {
            var names = VirtualTransducerData.GetVirtualTransducersNames;
            return user.VirtualTransducers.Count == 0 ? names : user.VirtualTransducers.Where(names.Contains);
        }

        private string displayName(string key)
        {
            return TranslateType(key, VirtualTransducerData.GetTransducerData(key).ProdData.DeviceData.Config.NominalFrequency);
        }

        /// <summary> A logo file path is relative to the working directory, as ConfigLQT.ini is. </summary>
        private static Image loadLogo(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path) ? Image.FromFile(path) : Properties.Resources.logotyp_jalvovio_color;
        }
    }
}
