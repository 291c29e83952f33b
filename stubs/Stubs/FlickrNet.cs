/*
 * Stand-in for the FlickrNet library, which cannot be had here: the client and its
 * authentication result, of which no member is called.
 */
namespace FlickrNet
{
	public class Flickr
	{
	}

	public class Auth
	{
	}
}
