using System;
using System.Runtime.InteropServices;

namespace NativeInterop
{
	// A copy, in unmanaged memory, of a zero-terminated UTF-16 string.
	public unsafe struct NativeString
	{
		public char* str;
	}

	// The candidates of Process: count items, each with its slot and its values on the
	// criteria checked, criteria values per item, the first criterion first.
	public unsafe struct ProjectEquip
	{
		public int count;
		public int criteria;
		public NativeString* slots;
		public int* values;
	}

	public static unsafe class Native
	{
		public static void CopyString(NativeString* os, char* s)
		{
			int len = 0;
			while(s[len] != '\0')
				++len;

			os->str = (char*)Marshal.AllocHGlobal((len + 1) * sizeof(char)).ToPointer();
			for(int i = 0; i <= len; ++i)
				os->str[i] = s[i];
		}

		public static ProjectEquip* NewProjectEquip(int count, int criteria)
		{
			ProjectEquip* pe = (ProjectEquip*)Marshal.AllocHGlobal(sizeof(ProjectEquip)).ToPointer();
			pe->count = count;
			pe->criteria = criteria;
			pe->slots = (NativeString*)Marshal.AllocHGlobal(count * sizeof(NativeString)).ToPointer();
			pe->values = (int*)Marshal.AllocHGlobal(count * criteria * sizeof(int)).ToPointer();
			return pe;
		}

		// The candidate wins its slot when no other of the same slot is better on the first
		// criterion that differs, nor listed before it with the same values.
		public static bool Wins(ProjectEquip* pe, int index)
		{
			for(int other = 0; other < pe->count; ++other)
			{
				if(other == index || !SameString(pe->slots[other].str, pe->slots[index].str))
					continue;

				int diff = 0;
				for(int c = 0; c < pe->criteria && diff == 0; ++c)
					diff = pe->values[other * pe->criteria + c] - pe->values[index * pe->criteria + c];

				if(diff > 0 || (diff == 0 && other < index))
					return false;
			}
			return true;
		}

		public static void FreeProjectEquip(ProjectEquip* pe)
		{
			for(int i = 0; i < pe->count; ++i)
				Marshal.FreeHGlobal(new IntPtr(pe->slots[i].str));
			Marshal.FreeHGlobal(new IntPtr(pe->slots));
			Marshal.FreeHGlobal(new IntPtr(pe->values));
			Marshal.FreeHGlobal(new IntPtr(pe));
		}

		private static bool SameString(char* a, char* b)
		{
			int i = 0;
			while(a[i] != '\0' && a[i] == b[i])
				++i;
			return a[i] == b[i];
		}
	}
}
