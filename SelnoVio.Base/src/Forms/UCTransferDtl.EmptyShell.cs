using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
	public partial class UCTransferDtl : UserControlEx
	{
	}
}
