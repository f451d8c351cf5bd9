/* Stand-in for COM activation, ole32's CoCreateInstance, which Mono calls and this machine lacks.
   For Internet Explorer's CLSID it hands out the managed Internet Explorer in the assembly that
   IE_STUB names (stubs/InternetExplorer.cs); no other class is registered. */
#include <stdlib.h>
#include <string.h>
#include <mono/jit/jit.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/debug-helpers.h>

/* 0002DF01-0000-0000-C000-000000000046, laid out as a GUID is in memory */
static const unsigned char internet_explorer[16] = { 0x01, 0xDF, 0x02, 0x00, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46 };

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **object)
{
	if (memcmp(clsid, internet_explorer, sizeof internet_explorer))
		return (int)0x80040154; /* REGDB_E_CLASSNOTREG */
	MonoAssembly *assembly = mono_domain_assembly_open(mono_domain_get(), getenv("IE_STUB"));
	MonoMethodDesc *factory = mono_method_desc_new("InternetExplorer:Create()", 0);
	MonoMethod *method = mono_method_desc_search_in_image(factory, mono_assembly_get_image(assembly));
	mono_method_desc_free(factory);
	*object = *(void **)mono_object_unbox(mono_runtime_invoke(method, NULL, NULL, NULL));
	return 0; /* S_OK */
}
