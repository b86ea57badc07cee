/*
 * Binds Tab_SYHFestivalShopByStage rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
	public class Tab_SYHFestivalShopByStageProvider : DataInstance<Tab_SYHFestivalShopByStage>
	{
	}
}
