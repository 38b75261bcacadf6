/*
 * Exposes IAPService.IAPProduct to Lua through the ToLua binding layer. Register declares the type
 * as a Lua class with object as its base. It binds ToString and __tostring, and seven read-only
 * fields. Each getter takes the product from Lua stack slot 1, reads one property, pushes it and
 * returns 1. Any exception is handed to toluaL_exception instead of escaping into native Lua code.
 */
using System;
using LuaInterface;

public class IAPService_IAPProductWrap
{
	public IAPService_IAPProductWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// BeginClass opens the class being described, and each RegFunction and RegVar after it
		// attaches to that class until EndClass. All registrations must therefore stay between
		// these two calls.
		L.BeginClass(typeof(IAPService.IAPProduct), typeof(object), null);
		L.RegFunction("ToString", ToString);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter leaves Title without a setter. The same holds for the six fields below, so
		// Lua can read them but not assign them.
		L.RegVar("Title", get_Title, null);
		L.RegVar("Price", get_Price, null);
		L.RegVar("PriceString", get_PriceString, null);
		L.RegVar("ISOCurrencyCode", get_ISOCurrencyCode, null);
		L.RegVar("Description", get_Description, null);
		L.RegVar("ID", get_ID, null);
		L.RegVar("TransactionId", get_TransactionId, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToString(IntPtr L)
	{
		int result;
		try
		{
			// ToString demands exactly one argument, the product itself. CheckObject then verifies
			// that slot 1 holds an IAPProduct before its ToString is called.
			ToLua.CheckArgsCount(L, 1);
			IAPService.IAPProduct obj = (IAPService.IAPProduct)ToLua.CheckObject<IAPService.IAPProduct>(L, 1);
			{
				string v = obj.ToString();
				LuaDLL.lua_pushstring(L, v);
				// Returning 1 tells Lua that one value, the pushed string, is the call's result.
				result = 1;
				return result;
			}
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Title(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Unlike ToString, the getters do no argument checks. ToObject returns whatever sits
			// in slot 1, and a failed cast or a null product is caught below.
			obj = ToLua.ToObject(L, 1);
			IAPService.IAPProduct iAPProduct = (IAPService.IAPProduct)obj;
			{
				string title = iAPProduct.Title;
				LuaDLL.lua_pushstring(L, title);
				result = 1;
				return result;
			}
		}
		catch (Exception exception)
		{
			// obj is declared before the try so the catch can pass the value read from slot 1,
			// possibly null, to toluaL_exception together with the nil-index message.
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index Title on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Price(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IAPService.IAPProduct iAPProduct = (IAPService.IAPProduct)obj;
			{
				decimal price = iAPProduct.Price;
				// Price is a decimal rather than a string, so it goes through the generic
				// PushValue instead of lua_pushstring.
				ToLua.PushValue<decimal>(L, price);
				result = 1;
				return result;
			}
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index Price on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PriceString(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IAPService.IAPProduct iAPProduct = (IAPService.IAPProduct)obj;
			{
				string priceString = iAPProduct.PriceString;
				LuaDLL.lua_pushstring(L, priceString);
				result = 1;
				return result;
			}
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index PriceString on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ISOCurrencyCode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IAPService.IAPProduct iAPProduct = (IAPService.IAPProduct)obj;
			{
				string iSOCurrencyCode = iAPProduct.ISOCurrencyCode;
				LuaDLL.lua_pushstring(L, iSOCurrencyCode);
				result = 1;
				return result;
			}
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ISOCurrencyCode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Description(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IAPService.IAPProduct iAPProduct = (IAPService.IAPProduct)obj;
			{
				string description = iAPProduct.Description;
				LuaDLL.lua_pushstring(L, description);
				result = 1;
				return result;
			}
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index Description on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IAPService.IAPProduct iAPProduct = (IAPService.IAPProduct)obj;
			{
				string iD = iAPProduct.ID;
				LuaDLL.lua_pushstring(L, iD);
				result = 1;
				return result;
			}
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TransactionId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IAPService.IAPProduct iAPProduct = (IAPService.IAPProduct)obj;
			{
				string transactionId = iAPProduct.TransactionId;
				LuaDLL.lua_pushstring(L, transactionId);
				result = 1;
				return result;
			}
		}
		catch (Exception exception)
		{
			// Each getter's message names its own field, so a copied getter needs this string
			// changed as well.
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index TransactionId on a nil value");
		}
		return result;
	}
}
