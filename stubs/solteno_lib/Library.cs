// Stand-in for the com.solteno.dicom Java classes and the native solteno_lib they wrap.
namespace com.solteno.dicom
{
}
