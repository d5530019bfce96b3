/*
 * Extends the base adapter for product bar codes with two lookups that each return a list: one by
 * bar code alone, one by product id plus bar code.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
	public interface IProductBarCodeDataAdapter : IBaseDataAdapter<ProductBarCode>
	{
		OperationState<List<ProductBarCode>> GetByBarCode(string barCode);
		OperationState<List<ProductBarCode>> GetByProductAndBarCode(int productId, string barCode);
	}
}
