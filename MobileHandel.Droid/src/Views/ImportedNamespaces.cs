// Namespaces that the warehouse, contractor and task form screens and the dimension template selector import
// and that hold nothing they use: the app's adapters (PaymentInvoicesAdapter is one), controls and
// selectors of its views (their classes come into the build with the screens that use them), the
// core's localization, utils and sales, the app's Droid utils, Syncfusion's and Android's whose
// members the task form does not call, and three of MvvmCross's whose members no screen calls.
namespace MobileHandel.Droid.Views.Adapters { }
namespace MobileHandel.Droid.Views.Controls { }
namespace MobileHandel.Droid.Selectors { }
namespace MobileHandel.Core.Localization { }
namespace MvvmCross.Base { }
namespace MvvmCross.Binding.Binders { }
namespace MvvmCross.Logging { }
namespace MobileHandel.Core.Utils { }
namespace MobileHandel.Core.ViewModels.Sales { }
namespace MobileHandel.Core.Models.Sales { }
namespace zaltelin.MvvmCross.Droid.Core.Utils { }
namespace Syncfusion.Android.Schedule { }
namespace Javax.Security.Auth { }
namespace Android.Gestures { }
namespace Google.Android.Material.Snackbar { }
