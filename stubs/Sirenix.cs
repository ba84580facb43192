// Stands for the Odin Inspector package (Sirenix), which soundvol names and calls nothing of.
namespace Sirenix.OdinInspector { }
